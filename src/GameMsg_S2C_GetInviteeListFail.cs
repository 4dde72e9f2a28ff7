/*
 * Failure reply with no fields that does not override doDecode; the GetInviteeListFail code alone
 * carries it.
 */
using System;

public class GameMsg_S2C_GetInviteeListFail : GameMsgBase
{
    public GameMsg_S2C_GetInviteeListFail() : base((UInt16)GameMsgCode.GetInviteeListFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetInviteeListFail();
    }
}
