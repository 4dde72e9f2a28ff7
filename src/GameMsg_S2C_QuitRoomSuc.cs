/*
 * Decodes a successful room quit into a quit type byte, a destination byte and the uint ID of a
 * kicked role, read in that fixed order.
 */
using System;

public class GameMsg_S2C_QuitRoomSuc : GameMsgBase
{
    public byte m_nQuitType = 0;
    public byte m_nQuitTo = 0;
    public uint m_nRoleIDKicked = 0;

    public GameMsg_S2C_QuitRoomSuc() : base((UInt16)GameMsgCode.QuitRoomSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_QuitRoomSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nQuitType = DataIn.GetByte();
        m_nQuitTo = DataIn.GetByte();
        m_nRoleIDKicked = DataIn.GetUInt();
        return true;
    }
}
