using System;

public class GameMsg_S2C_NotifyChangeWeddingPlayerType : GameMsgBase
{
    public GameMsg_S2C_NotifyChangeWeddingPlayerType() : base((UInt16)GameMsgCode.ResNotifyChangeWeddingPlayerType)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_NotifyChangeWeddingPlayerType();
    }
}
