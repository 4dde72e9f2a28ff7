/*
 * Wedding auto-start failure notice with no payload fields; only its message code carries
 * information.
 */
using System;

public class GameMsg_S2C_AutoStartWeddingFail : GameMsgBase
{
    public GameMsg_S2C_AutoStartWeddingFail() : base((UInt16)GameMsgCode.ResAutoStartWeddingFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AutoStartWeddingFail();
    }
}
