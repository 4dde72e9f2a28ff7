/*
 * Marks a failed festival wish. It carries no fields, so its message code alone reports the
 * outcome.
 */
using System;

public class GameMsg_S2C_FestivalWishFail : GameMsgBase
{
    public GameMsg_S2C_FestivalWishFail() : base((UInt16)GameMsgCode.FestivalWishFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_FestivalWishFail();
    }
}
