using System;

public class GameMsg_S2C_GetOnlineRewardSuc : GameMsgBase
{
    public GameMsg_S2C_GetOnlineRewardSuc() : base((UInt16)GameMsgCode.GetOnlineRewardSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetOnlineRewardSuc();
    }
}
