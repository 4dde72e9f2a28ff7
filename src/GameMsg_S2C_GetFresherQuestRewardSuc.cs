using System;

public class GameMsg_S2C_GetFresherQuestRewardSuc : GameMsgBase
{
    public GameMsg_S2C_GetFresherQuestRewardSuc() : base((UInt16)GameMsgCode.ResGetFresherQuestRewardSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetFresherQuestRewardSuc();
    }
}
