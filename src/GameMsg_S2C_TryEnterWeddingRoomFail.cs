/*
 * Holds a single error string decoded with GetPerfixString; m_strError starts as an empty string
 * and is overwritten by doDecode.
 */
using System;

public class GameMsg_S2C_TryEnterWeddingRoomFail : GameMsgBase
{
    public string m_strError = string.Empty;

    public GameMsg_S2C_TryEnterWeddingRoomFail() : base((UInt16)GameMsgCode.ResTryEnterWeddingRoomFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_TryEnterWeddingRoomFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_strError = DataIn.GetPerfixString();
        return true;
    }
}
