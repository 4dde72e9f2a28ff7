using System;

public class GameMsg_S2C_GetFresherRewardSuc : GameMsgBase
{
    public GameMsg_S2C_GetFresherRewardSuc() : base((UInt16)GameMsgCode.ResGetFresherRewardSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetFresherRewardSuc();
    }
}
