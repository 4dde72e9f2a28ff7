using System;

public class GameMsg_S2C_GetQuestList : GameMsgBase
{
    public GameMsg_S2C_GetQuestList() : base((UInt16)GameMsgCode.GetQuestList)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetQuestList();
    }
}
