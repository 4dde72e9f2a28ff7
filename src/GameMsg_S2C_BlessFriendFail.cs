/*
 * Friend-blessing failure notice with no payload fields; only its message code is meaningful.
 */
using System;

public class GameMsg_S2C_BlessFriendFail : GameMsgBase
{
    public GameMsg_S2C_BlessFriendFail() : base((UInt16)GameMsgCode.BlessFriendFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_BlessFriendFail();
    }
}
