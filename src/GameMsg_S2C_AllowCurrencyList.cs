using System;

public class GameMsg_S2C_AllowCurrencyList : GameMsgBase
{
    public GameMsg_S2C_AllowCurrencyList() : base((UInt16)GameMsgCode.AllowCurrencyList)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AllowCurrencyList();
    }
}
