using System;

public class GameMSG_S2C_LevelUpReward : GameMsgBase
{
    public GameMSG_S2C_LevelUpReward() : base((UInt16)GameMsgCode.LevelUpReward)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMSG_S2C_LevelUpReward();
    }
}
