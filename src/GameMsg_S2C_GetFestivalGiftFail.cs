/*
 * Marks a failed festival gift claim. It has no fields beyond its message code.
 */
using System;

public class GameMsg_S2C_GetFestivalGiftFail : GameMsgBase
{
    public GameMsg_S2C_GetFestivalGiftFail() : base((UInt16)GameMsgCode.GetFestivalGiftFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetFestivalGiftFail();
    }
}
