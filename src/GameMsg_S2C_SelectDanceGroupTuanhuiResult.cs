using System;

public class GameMsg_S2C_SelectDanceGroupTuanhuiResult : GameMsgBase
{
    public GameMsg_S2C_SelectDanceGroupTuanhuiResult() : base((UInt16)GameMsgCode.SelectDanceGroupTuanhuiResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SelectDanceGroupTuanhuiResult();
    }
}
