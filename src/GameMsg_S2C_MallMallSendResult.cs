/*
 * Carries an int result and a return string under MallSendResult; doDecode reads the int first,
 * then the string via GetPerfixString.
 */
using System;

public class GameMsg_S2C_MallMallSendResult : GameMsgBase
{
    public int nResult = 0;
    public string strReturn = string.Empty;

    public GameMsg_S2C_MallMallSendResult() : base((UInt16)GameMsgCode.MallSendResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_MallMallSendResult();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        nResult = DataIn.GetInt();
        strReturn = DataIn.GetPerfixString();
        return true;
    }
}
