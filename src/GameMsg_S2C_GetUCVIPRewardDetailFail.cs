using System;

public class GameMsg_S2C_GetUCVIPRewardDetailFail : GameMsgBase
{
    public GameMsg_S2C_GetUCVIPRewardDetailFail() : base((UInt16)GameMsgCode.ResReqUCVIPRewardDetailFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetUCVIPRewardDetailFail();
    }
}
