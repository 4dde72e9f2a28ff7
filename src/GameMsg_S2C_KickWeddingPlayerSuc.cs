using System;

public class GameMsg_S2C_KickWeddingPlayerSuc : GameMsgBase
{
    public GameMsg_S2C_KickWeddingPlayerSuc() : base((UInt16)GameMsgCode.ResKickWeddingPlayerSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_KickWeddingPlayerSuc();
    }
}
