/*
 * Marks a failed puzzle fill. It has no fields beyond its message code.
 */
using System;

public class GameMsg_S2C_FillPuzzleFail : GameMsgBase
{
    public GameMsg_S2C_FillPuzzleFail() : base((UInt16)GameMsgCode.FillPuzzleFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_FillPuzzleFail();
    }
}
