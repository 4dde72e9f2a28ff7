using System;

public class GameMsg_S2C_RequestVipExtraRewardRes : GameMsgBase
{
    public GameMsg_S2C_RequestVipExtraRewardRes() : base((UInt16)GameMsgCode.S2CRequestVipExtraRewardRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestVipExtraRewardRes();
    }
}
