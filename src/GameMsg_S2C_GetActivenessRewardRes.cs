using System;

public class GameMsg_S2C_GetActivenessRewardRes : GameMsgBase
{
    public GameMsg_S2C_GetActivenessRewardRes() : base((UInt16)GameMsgCode.ResGetActivenessRewardRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetActivenessRewardRes();
    }
}
