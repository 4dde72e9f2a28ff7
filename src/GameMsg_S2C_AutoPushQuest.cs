/*
 * Payload-free message for the AutoPushQuest code; it declares no fields and overrides no
 * decoding.
 */
using System;

public class GameMsg_S2C_AutoPushQuest : GameMsgBase
{
    public GameMsg_S2C_AutoPushQuest() : base((UInt16)GameMsgCode.AutoPushQuest)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AutoPushQuest();
    }
}
