/*
 * Payload-free response for the CheckActiveRes code; it has no fields or decoding override.
 */
using System;

public class GameMsg_S2C_CheckActiveRes : GameMsgBase
{
    public GameMsg_S2C_CheckActiveRes() : base((UInt16)GameMsgCode.CheckActiveRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_CheckActiveRes();
    }
}
