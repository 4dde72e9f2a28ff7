using System;

public class GameMsg_S2C_SetWeddingPlayerTypeSuc : GameMsgBase
{
    public GameMsg_S2C_SetWeddingPlayerTypeSuc() : base((UInt16)GameMsgCode.ResSetWeddingPlayerTypeSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SetWeddingPlayerTypeSuc();
    }
}
