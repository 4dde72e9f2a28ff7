using System;

public class GameMsg_S2C_SyncLuckDrawRes : GameMsgBase
{
    public GameMsg_S2C_SyncLuckDrawRes() : base((UInt16)GameMsgCode.S2CSyncLuckDrawRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SyncLuckDrawRes();
    }
}
