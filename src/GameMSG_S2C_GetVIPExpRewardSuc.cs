/*
 * Server success reply with no body; only its code and a CreateMsg factory are defined.
 */
using System;

public class GameMSG_S2C_GetVIPExpRewardSuc : GameMsgBase
{
    public GameMSG_S2C_GetVIPExpRewardSuc() : base((UInt16)GameMsgCode.S2CGetVIPExpRewardSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMSG_S2C_GetVIPExpRewardSuc();
    }
}
