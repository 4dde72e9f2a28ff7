using System;

public class GameMsg_S2C_QuestStateChange : GameMsgBase
{
    public GameMsg_S2C_QuestStateChange() : base((UInt16)GameMsgCode.QuestStateChange)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_QuestStateChange();
    }
}
