/*
 * Carries one result string; CreateMsg builds an instance under MallDesireResult, and doDecode
 * fills strReturn via GetPerfixString.
 */
using System;

public class GameMsg_S2C_MallDesireResult : GameMsgBase
{
    public string strReturn = string.Empty;

    public GameMsg_S2C_MallDesireResult() : base((UInt16)GameMsgCode.MallDesireResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_MallDesireResult();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        strReturn = DataIn.GetPerfixString();
        return true;
    }
}
