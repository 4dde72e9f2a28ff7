using System;

public class GameMsg_S2C_SyncRecompenstateData : GameMsgBase
{
    public GameMsg_S2C_SyncRecompenstateData() : base((UInt16)GameMsgCode.SyncRecompenstateData)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SyncRecompenstateData();
    }
}
