using System;

public class GameMsg_S2C_GetEncounterReward : GameMsgBase
{
    public GameMsg_S2C_GetEncounterReward() : base((UInt16)GameMsgCode.ResGetEncounterReward)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetEncounterReward();
    }
}
