using System;

public class GameMsg_S2C_RequestLimitedEditionBuyItemRes : GameMsgBase
{
    public GameMsg_S2C_RequestLimitedEditionBuyItemRes() : base((UInt16)GameMsgCode.ResLimitedEditionBuyItem)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestLimitedEditionBuyItemRes();
    }
}
