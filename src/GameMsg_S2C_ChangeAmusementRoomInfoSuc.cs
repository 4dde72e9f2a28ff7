/*
 * Decodes a successful amusement room info change: the room name, then the room password, both
 * read as strings in that order. Swapping the reads would swap the two fields.
 */
using System;

public class GameMsg_S2C_ChangeAmusementRoomInfoSuc : GameMsgBase
{
    public string m_strRoomName = string.Empty;
    public string m_strRoomPwd = string.Empty;

    public GameMsg_S2C_ChangeAmusementRoomInfoSuc() : base((UInt16)GameMsgCode.ResChangeAmusementRoomInfoSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeAmusementRoomInfoSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_strRoomName = DataIn.GetPerfixString();
        m_strRoomPwd = DataIn.GetPerfixString();
        return true;
    }
}
