/*
 * Wedding player type failure reply identified only by its message code, with no payload.
 */
using System;

public class GameMsg_S2C_SetWeddingPlayerTypeFail : GameMsgBase
{
    public GameMsg_S2C_SetWeddingPlayerTypeFail() : base((UInt16)GameMsgCode.ResSetWeddingPlayerTypeFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SetWeddingPlayerTypeFail();
    }
}
