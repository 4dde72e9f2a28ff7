using System;

public class GameMsg_S2C_SendFresherQuest : GameMsgBase
{
    public GameMsg_S2C_SendFresherQuest() : base((UInt16)GameMsgCode.SendFresherQuest)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SendFresherQuest();
    }
}
