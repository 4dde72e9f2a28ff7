/*
 * Encounter photo success reply identified only by its message code; nothing is decoded.
 */
using System;

public class GameMsg_S2C_SendEncounterTakePhotoSuc : GameMsgBase
{
    public GameMsg_S2C_SendEncounterTakePhotoSuc() : base((UInt16)GameMsgCode.ResSendEncounterTakePhotoSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SendEncounterTakePhotoSuc();
    }
}
