using System;

public class GameMsg_S2C_AcceptQuestResult : GameMsgBase
{
    public GameMsg_S2C_AcceptQuestResult() : base((UInt16)GameMsgCode.AcceptQuestResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AcceptQuestResult();
    }
}
