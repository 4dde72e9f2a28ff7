using System;

public class GameMsg_S2C_InTimeOnlineReward : GameMsgBase
{
    public GameMsg_S2C_InTimeOnlineReward() : base((UInt16)GameMsgCode.InTimeOnlineReward)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_InTimeOnlineReward();
    }
}
