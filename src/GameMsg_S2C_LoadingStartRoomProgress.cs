/*
 * Carries one role's loading rate: doDecode reads a uint role id, then a single rate byte, so
 * m_nRate stays within 0 to 255.
 */
using System;

public class GameMsg_S2C_LoadingStartRoomProgress : GameMsgBase
{
    public uint m_nRoleID = 0;
    public byte m_nRate = 0;

    public GameMsg_S2C_LoadingStartRoomProgress() : base((UInt16)GameMsgCode.LoadingStartRoomProgress)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_LoadingStartRoomProgress();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nRoleID = DataIn.GetUInt();
        m_nRate = DataIn.GetByte();
        return true;
    }
}
