using System;

public class GameMsg_S2C_SendQuestNewStaticBinData : GameMsgBase
{
    public GameMsg_S2C_SendQuestNewStaticBinData() : base((UInt16)GameMsgCode.SendQuestNewStaticBinData)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SendQuestNewStaticBinData();
    }
}
