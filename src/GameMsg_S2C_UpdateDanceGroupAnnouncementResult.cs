/*
 * Server message with no payload fields; its code alone is the result, and CreateMsg builds new
 * instances.
 */
using System;

public class GameMsg_S2C_UpdateDanceGroupAnnouncementResult : GameMsgBase
{
    public GameMsg_S2C_UpdateDanceGroupAnnouncementResult() : base((UInt16)GameMsgCode.UpdateDanceGroupAnnouncementResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateDanceGroupAnnouncementResult();
    }
}
