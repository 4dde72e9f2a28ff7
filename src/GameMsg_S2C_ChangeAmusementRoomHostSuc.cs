/*
 * Decodes a successful amusement room host change by reading the new host's ID as a uint into
 * m_nHostID; doDecode always returns true.
 */
using System;

public class GameMsg_S2C_ChangeAmusementRoomHostSuc : GameMsgBase
{
    public uint m_nHostID = 0;

    public GameMsg_S2C_ChangeAmusementRoomHostSuc() : base((UInt16)GameMsgCode.ResChangeAmusementRoomHostSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeAmusementRoomHostSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nHostID = DataIn.GetUInt();
        return true;
    }
}
