/*
 * Decodes a successful wedding room password change by reading the new password as one string into
 * m_NewPwd; doDecode always returns true.
 */
using System;

public class GameMsg_S2C_ChangeWeddingRoomPwdSuc : GameMsgBase
{
    public string m_NewPwd = string.Empty;

    public GameMsg_S2C_ChangeWeddingRoomPwdSuc() : base((UInt16)GameMsgCode.ResChangeWeddingRoomPwdSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeWeddingRoomPwdSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_NewPwd = DataIn.GetPerfixString();
        return true;
    }
}
