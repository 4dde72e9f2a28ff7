/*
 * Notice for the CompleteProcGuideSec code, with no payload fields and no doDecode override.
 */
using System;

public class GameMsg_S2C_CompleteProcGuideSec : GameMsgBase
{
    public GameMsg_S2C_CompleteProcGuideSec() : base((UInt16)GameMsgCode.CompleteProcGuideSec)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_CompleteProcGuideSec();
    }
}
