/*
 * Payload-free failure reply for an encounter match request; it carries only its code.
 */
using System;

public class GameMsg_S2C_RequestEncounterMatchFail : GameMsgBase
{
    public GameMsg_S2C_RequestEncounterMatchFail() : base((UInt16)GameMsgCode.ResRequestEncounterFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestEncounterMatchFail();
    }
}
