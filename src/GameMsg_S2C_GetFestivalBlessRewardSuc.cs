using System;

public class GameMsg_S2C_GetFestivalBlessRewardSuc : GameMsgBase
{
    public GameMsg_S2C_GetFestivalBlessRewardSuc() : base((UInt16)GameMsgCode.GetFestivalBlessRewardSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetFestivalBlessRewardSuc();
    }
}
