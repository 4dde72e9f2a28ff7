using System;

public class GameMg_S2C_DanceGroupActivityAddPowerResult : GameMsgBase
{
    public GameMg_S2C_DanceGroupActivityAddPowerResult() : base((UInt16)GameMsgCode.DanceGroupActivityAddPowerResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMg_S2C_DanceGroupActivityAddPowerResult();
    }
}
