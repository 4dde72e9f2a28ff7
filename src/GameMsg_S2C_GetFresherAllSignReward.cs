using System;

public class GameMsg_S2C_GetFresherAllSignReward : GameMsgBase
{
    public GameMsg_S2C_GetFresherAllSignReward() : base((UInt16)GameMsgCode.ResGetFresherAllSignReward)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetFresherAllSignReward();
    }
}
