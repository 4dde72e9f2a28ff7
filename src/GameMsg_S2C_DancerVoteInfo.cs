using System;

public class GameMsg_S2C_DancerVoteInfo : GameMsgBase
{
    public GameMsg_S2C_DancerVoteInfo() : base((UInt16)GameMsgCode.ResReqSingleDancerVoteInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DancerVoteInfo();
    }
}
