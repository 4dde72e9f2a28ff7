using System;

public class GameMsg_S2C_GetUCVIPRewardDetailSuc : GameMsgBase
{
    public GameMsg_S2C_GetUCVIPRewardDetailSuc() : base((UInt16)GameMsgCode.ResReqUCVIPRewardDetailSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetUCVIPRewardDetailSuc();
    }
}
