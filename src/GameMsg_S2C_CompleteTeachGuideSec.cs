/*
 * Notice for the CompleteTeachGuideSec code; it carries no payload fields and overrides no
 * decoding.
 */
using System;

public class GameMsg_S2C_CompleteTeachGuideSec : GameMsgBase
{
    public GameMsg_S2C_CompleteTeachGuideSec() : base((UInt16)GameMsgCode.CompleteTeachGuideSec)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_CompleteTeachGuideSec();
    }
}
