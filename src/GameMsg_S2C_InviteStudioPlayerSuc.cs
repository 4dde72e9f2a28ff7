/*
 * Carries no fields; CreateMsg returns a new instance tagged with the InviteStudioPlayerSuc code.
 */
using System;

public class GameMsg_S2C_InviteStudioPlayerSuc : GameMsgBase
{
    public GameMsg_S2C_InviteStudioPlayerSuc() : base((UInt16)GameMsgCode.InviteStudioPlayerSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_InviteStudioPlayerSuc();
    }
}
