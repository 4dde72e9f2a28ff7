using System;

public class GameMsg_S2C_DanceGroupGetRecrodsResult : GameMsgBase
{
    public GameMsg_S2C_DanceGroupGetRecrodsResult() : base((UInt16)GameMsgCode.DanceGroupGetRecrodsResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DanceGroupGetRecrodsResult();
    }
}
