/*
 * Marks a dance group activity reset through its message code only. No fields are declared or
 * decoded here.
 */
using System;

public class GameMsg_S2C_DanceGroupActivityReset : GameMsgBase
{
    public GameMsg_S2C_DanceGroupActivityReset() : base((UInt16)GameMsgCode.DanceGroupActivityReset)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DanceGroupActivityReset();
    }
}
