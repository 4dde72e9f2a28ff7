/*
 * Carries no fields; CreateMsg returns a new instance tagged with the InvitePlayerFail code.
 */
using System;

public class GameMsg_S2C_InvitePlayerFail : GameMsgBase
{
    public GameMsg_S2C_InvitePlayerFail() : base((UInt16)GameMsgCode.InvitePlayerFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_InvitePlayerFail();
    }
}
