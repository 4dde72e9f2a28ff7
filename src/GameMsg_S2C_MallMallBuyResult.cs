using System;

public class GameMsg_S2C_MallMallBuyResult : GameMsgBase
{
    public GameMsg_S2C_MallMallBuyResult() : base((UInt16)GameMsgCode.MallBuyResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_MallMallBuyResult();
    }
}
