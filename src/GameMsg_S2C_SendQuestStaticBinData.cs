using System;

public class GameMsg_S2C_SendQuestStaticBinData : GameMsgBase
{
    public GameMsg_S2C_SendQuestStaticBinData() : base((UInt16)GameMsgCode.SendQuestStaticBinData)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SendQuestStaticBinData();
    }
}
