using System;

public class GameMsg_S2C_FestivalWishSuc : GameMsgBase
{
    public GameMsg_S2C_FestivalWishSuc() : base((UInt16)GameMsgCode.FestivalWishSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_FestivalWishSuc();
    }
}
