/*
 * Rub lantern failure reply distinguished only by its message code, with no payload.
 */
using System;

public class GameMsg_S2C_RubLanternFail : GameMsgBase
{
    public GameMsg_S2C_RubLanternFail() : base((UInt16)GameMsgCode.ResRubLanternFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RubLanternFail();
    }
}
