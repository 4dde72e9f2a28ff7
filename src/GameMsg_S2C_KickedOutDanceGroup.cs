/*
 * Carries no fields; CreateMsg returns a new instance tagged with KickedOutDanceGroupResult.
 */
using System;

public class GameMsg_S2C_KickedOutDanceGroup : GameMsgBase
{
    public GameMsg_S2C_KickedOutDanceGroup() : base((UInt16)GameMsgCode.KickedOutDanceGroupResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_KickedOutDanceGroup();
    }
}
