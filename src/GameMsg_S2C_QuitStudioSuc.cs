/*
 * Payload-free success notice for quitting a studio; it carries only QuitStudioSuc.
 */
using System;

public class GameMsg_S2C_QuitStudioSuc : GameMsgBase
{
    public GameMsg_S2C_QuitStudioSuc() : base((UInt16)GameMsgCode.QuitStudioSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_QuitStudioSuc();
    }
}
