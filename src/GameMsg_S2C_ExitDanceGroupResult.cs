using System;

public class GameMsg_S2C_ExitDanceGroupResult : GameMsgBase
{
    public GameMsg_S2C_ExitDanceGroupResult() : base((UInt16)GameMsgCode.ExitDanceGroupResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ExitDanceGroupResult();
    }
}
