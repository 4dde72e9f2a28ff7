using System;

public class GameMsg_S2C_QueryTimeEggReward : GameMsgBase
{
    public GameMsg_S2C_QueryTimeEggReward() : base((UInt16)GameMsgCode.ResQueryTimeEggReward)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_QueryTimeEggReward();
    }
}
