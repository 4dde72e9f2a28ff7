using System;

public class GameMsg_S2C_SyncLuckExchangeRes : GameMsgBase
{
    public GameMsg_S2C_SyncLuckExchangeRes() : base((UInt16)GameMsgCode.s2CSyncLuckExchangeRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SyncLuckExchangeRes();
    }
}
