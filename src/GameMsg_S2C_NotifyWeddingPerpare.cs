using System;

public class GameMsg_S2C_NotifyWeddingPerpare : GameMsgBase
{
    public GameMsg_S2C_NotifyWeddingPerpare() : base((UInt16)GameMsgCode.ResNotifyWeddingPerpare)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_NotifyWeddingPerpare();
    }
}
