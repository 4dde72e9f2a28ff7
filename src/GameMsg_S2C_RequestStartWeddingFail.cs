/*
 * Start wedding failure reply carrying only its message code; no fields are decoded.
 */
using System;

public class GameMsg_S2C_RequestStartWeddingFail : GameMsgBase
{
    public GameMsg_S2C_RequestStartWeddingFail() : base((UInt16)GameMsgCode.ResRequestStartWeddingFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestStartWeddingFail();
    }
}
