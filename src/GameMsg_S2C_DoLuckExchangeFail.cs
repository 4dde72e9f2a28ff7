/*
 * Reports a failed luck exchange with an error string, read through GetPerfixString as the whole
 * payload.
 */
using System;

public class GameMsg_S2C_DoLuckExchangeFail : GameMsgBase
{
    public string m_strError = string.Empty;

    public GameMsg_S2C_DoLuckExchangeFail() : base((UInt16)GameMsgCode.S2CDoLuckExchangeFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DoLuckExchangeFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_strError = DataIn.GetPerfixString();
        return true;
    }
}
