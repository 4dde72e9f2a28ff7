using System;

public class GameMsg_S2C_SkipStageSuc : GameMsgBase
{
    public GameMsg_S2C_SkipStageSuc() : base((UInt16)GameMsgCode.ResLanternSkipStageSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SkipStageSuc();
    }
}
