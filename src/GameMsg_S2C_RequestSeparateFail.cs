/*
 * Separate failure reply identified solely by its message code; it declares no payload fields.
 */
using System;

public class GameMsg_S2C_RequestSeparateFail : GameMsgBase
{
    public GameMsg_S2C_RequestSeparateFail() : base((UInt16)GameMsgCode.RequestSeparateFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestSeparateFail();
    }
}
