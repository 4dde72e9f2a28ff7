using System;

public class GameMsg_S2C_GetQuestStateRes : GameMsgBase
{
    public GameMsg_S2C_GetQuestStateRes() : base((UInt16)GameMsgCode.GetQuestStateRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetQuestStateRes();
    }
}
