using System;

public class GameMsg_S2C_UnlockDanceGroupTuanhuiResult : GameMsgBase
{
    public GameMsg_S2C_UnlockDanceGroupTuanhuiResult() : base((UInt16)GameMsgCode.UnlockDanceGroupTuanhuiResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UnlockDanceGroupTuanhuiResult();
    }
}
