using System;

public class GameMsg_S2C_RequestLanternRankListRes : GameMsgBase
{
    public GameMsg_S2C_RequestLanternRankListRes() : base((UInt16)GameMsgCode.ResRequestLanternRankList)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestLanternRankListRes();
    }
}
