/*
 * Payload-less server message identified only by its code; CreateMsg builds a fresh instance on
 * each call.
 */
using System;

public class GameMsg_S2C_SkipStageFail : GameMsgBase
{
    public GameMsg_S2C_SkipStageFail() : base((UInt16)GameMsgCode.ResLanternSkipStageFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SkipStageFail();
    }
}
