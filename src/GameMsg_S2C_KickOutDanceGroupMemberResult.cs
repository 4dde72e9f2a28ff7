/*
 * Carries no fields; CreateMsg returns a new instance tagged with the
 * KickOutDanceGroupMemberResult message code.
 */
using System;

public class GameMsg_S2C_KickOutDanceGroupMemberResult : GameMsgBase
{
    public GameMsg_S2C_KickOutDanceGroupMemberResult() : base((UInt16)GameMsgCode.KickOutDanceGroupMemberResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_KickOutDanceGroupMemberResult();
    }
}
