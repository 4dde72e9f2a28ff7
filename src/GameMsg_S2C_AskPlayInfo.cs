/*
 * Payload-free message for the S2CPullInfo code, with no fields and no doDecode override.
 */
using System;

public class GameMsg_S2C_AskPlayInfo : GameMsgBase
{
    public GameMsg_S2C_AskPlayInfo() : base((UInt16)GameMsgCode.S2CPullInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AskPlayInfo();
    }
}
