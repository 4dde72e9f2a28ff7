using System;

public class GameMsg_S2C_LevelUpRewardInfo : GameMsgBase
{
    public GameMsg_S2C_LevelUpRewardInfo() : base((UInt16)GameMsgCode.LevelUpRewardInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_LevelUpRewardInfo();
    }
}
