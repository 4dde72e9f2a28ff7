/*
 * Carries no fields; CreateMsg returns a new instance tagged with InvitePlayerSuc.
 */
using System;

public class GameMsg_S2C_InvitePlayerSuc : GameMsgBase
{
    public GameMsg_S2C_InvitePlayerSuc() : base((UInt16)GameMsgCode.InvitePlayerSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_InvitePlayerSuc();
    }
}
