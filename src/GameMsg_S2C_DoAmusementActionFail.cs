/*
 * Reports a failed amusement action by its message code alone. No fields or decode step are
 * declared.
 */
using System;

public class GameMsg_S2C_DoAmusementActionFail : GameMsgBase
{
    public GameMsg_S2C_DoAmusementActionFail() : base((UInt16)GameMsgCode.ResDoAmusementActionFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DoAmusementActionFail();
    }
}
