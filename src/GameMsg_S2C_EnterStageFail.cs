/*
 * Reports a failed stage entry with the ResLanternEnterStageFail code and no payload of its own.
 */
using System;

public class GameMsg_S2C_EnterStageFail : GameMsgBase
{
    public GameMsg_S2C_EnterStageFail() : base((UInt16)GameMsgCode.ResLanternEnterStageFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_EnterStageFail();
    }
}
