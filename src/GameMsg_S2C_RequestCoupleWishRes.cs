using System;

public class GameMsg_S2C_RequestCoupleWishRes : GameMsgBase
{
    public GameMsg_S2C_RequestCoupleWishRes() : base((UInt16)GameMsgCode.ResRequestCoupleWish)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestCoupleWishRes();
    }
}
