using System;

public class GameMsg_S2C_NotifyWeddingStart : GameMsgBase
{
    public GameMsg_S2C_NotifyWeddingStart() : base((UInt16)GameMsgCode.ResNotifyWeddingStart)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_NotifyWeddingStart();
    }
}
