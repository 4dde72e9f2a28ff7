/*
 * Carries an int result and a return string, read in that order by doDecode under
 * MallAskForResult; both keep zero and empty defaults until decoded.
 */
using System;

public class GameMsg_S2C_MallMallAskForResult : GameMsgBase
{
    public int nResult = 0;
    public string strReturn = string.Empty;

    public GameMsg_S2C_MallMallAskForResult() : base((UInt16)GameMsgCode.MallAskForResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_MallMallAskForResult();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        nResult = DataIn.GetInt();
        strReturn = DataIn.GetPerfixString();
        return true;
    }
}
