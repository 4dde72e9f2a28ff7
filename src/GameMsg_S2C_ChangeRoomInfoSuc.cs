/*
 * Decodes a successful room info change: the room name and password as two strings, then a bool
 * telling whether the room has a password, read in that order.
 */
using System;

public class GameMsg_S2C_ChangeRoomInfoSuc : GameMsgBase
{
    public string m_strRoomName = string.Empty;
    public string m_strRoomPwd = string.Empty;
    public bool m_bHasPwd = false;

    public GameMsg_S2C_ChangeRoomInfoSuc() : base((UInt16)GameMsgCode.S2CChangeRoomInfoSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeRoomInfoSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_strRoomName = DataIn.GetPerfixString();
        m_strRoomPwd = DataIn.GetPerfixString();
        m_bHasPwd = DataIn.GetBool();
        return true;
    }
}
