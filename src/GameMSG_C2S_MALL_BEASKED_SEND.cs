/*
 * Client message carrying only its code, C2SMallBeAskedSend, with a factory that makes a new
 * instance.
 */
using System;

public class GameMSG_C2S_MALL_BEASKED_SEND : GameMsgBase
{
    public GameMSG_C2S_MALL_BEASKED_SEND() : base((UInt16)GameMsgCode.C2SMallBeAskedSend)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMSG_C2S_MALL_BEASKED_SEND();
    }
}
