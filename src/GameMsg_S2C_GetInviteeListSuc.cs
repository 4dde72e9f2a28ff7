/*
 * Reply with no fields that does not override doDecode; only the GetInviteeListSuc code identifies
 * it.
 */
using System;

public class GameMsg_S2C_GetInviteeListSuc : GameMsgBase
{
    public GameMsg_S2C_GetInviteeListSuc() : base((UInt16)GameMsgCode.GetInviteeListSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetInviteeListSuc();
    }
}
