using System;

public class GameMsg_S2C_GetFestivalWishInfoSuc : GameMsgBase
{
    public GameMsg_S2C_GetFestivalWishInfoSuc() : base((UInt16)GameMsgCode.GetFestivalWishInfoSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetFestivalWishInfoSuc();
    }
}
