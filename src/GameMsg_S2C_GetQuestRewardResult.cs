using System;

public class GameMsg_S2C_GetQuestRewardResult : GameMsgBase
{
    public GameMsg_S2C_GetQuestRewardResult() : base((UInt16)GameMsgCode.GetQuestRewardResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetQuestRewardResult();
    }
}
