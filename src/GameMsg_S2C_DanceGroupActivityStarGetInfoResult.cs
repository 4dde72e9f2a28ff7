using System;

public class GameMsg_S2C_DanceGroupActivityStarGetInfoResult : GameMsgBase
{
    public GameMsg_S2C_DanceGroupActivityStarGetInfoResult() : base((UInt16)GameMsgCode.DanceGroupActivityStarGetInfoResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DanceGroupActivityStarGetInfoResult();
    }
}
