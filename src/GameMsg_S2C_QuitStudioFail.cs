/*
 * Payload-free failure notice for quitting a studio; it carries only QuitStudioFail.
 */
using System;

public class GameMsg_S2C_QuitStudioFail : GameMsgBase
{
    public GameMsg_S2C_QuitStudioFail() : base((UInt16)GameMsgCode.QuitStudioFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_QuitStudioFail();
    }
}
