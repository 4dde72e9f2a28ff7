/*
 * Carries an int result, a buy-from-type byte and a return string; doDecode reads them in exactly
 * that order under MallBuyResult.
 */
using System;

public class GameMsg_S2C_MallMallBuyResult : GameMsgBase
{
    public int nResult = 0;
    public byte nBuyFromType = 0;
    public string strReturn = string.Empty;

    public GameMsg_S2C_MallMallBuyResult() : base((UInt16)GameMsgCode.MallBuyResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_MallMallBuyResult();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        nResult = DataIn.GetInt();
        // The byte sits between the int and the string, so skipping it would shift the string
        // read.
        nBuyFromType = DataIn.GetByte();
        strReturn = DataIn.GetPerfixString();
        return true;
    }
}
