/*
 * Payload-free failure notice for removing a desire item; it carries only its code.
 */
using System;

public class GameMsg_S2C_RemoveDesireItemFail : GameMsgBase
{
    public GameMsg_S2C_RemoveDesireItemFail() : base((UInt16)GameMsgCode.RemoveDesireItemFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RemoveDesireItemFail();
    }
}
