/*
 * Server message with no payload fields; only its code carries meaning.
 */
using System;

public class GameMsg_S2C_UseItemFailed : GameMsgBase
{
    public GameMsg_S2C_UseItemFailed() : base((UInt16)GameMsgCode.UseItemFailed)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UseItemFailed();
    }
}
