/*
 * Encounter photo failure reply identified only by its message code; no payload is decoded.
 */
using System;

public class GameMsg_S2C_SendEncounterTakePhotoFail : GameMsgBase
{
    public GameMsg_S2C_SendEncounterTakePhotoFail() : base((UInt16)GameMsgCode.ResSendEncounterTakePhotoFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SendEncounterTakePhotoFail();
    }
}
