/*
 * Decodes a uint role id followed by two bytes for room type and room position, read in that
 * order; each field stays zero until doDecode runs.
 */
using System;

public class GameMsg_S2C_UpdateLiveRoomDancerSuc : GameMsgBase
{
    public uint m_nRoleID = 0;
    public byte m_nRoleRoomType = 0;
    public byte m_nRoleRoomPos = 0;

    public GameMsg_S2C_UpdateLiveRoomDancerSuc() : base((UInt16)GameMsgCode.ResDelLiveRoomDancerSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateLiveRoomDancerSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nRoleID = DataIn.GetUInt();
        m_nRoleRoomType = DataIn.GetByte();
        m_nRoleRoomPos = DataIn.GetByte();
        return true;
    }
}
