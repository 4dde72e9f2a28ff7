using System;

public class GameMsg_S2C_RequestEncounterMatchSuc : GameMsgBase
{
    public GameMsg_S2C_RequestEncounterMatchSuc() : base((UInt16)GameMsgCode.ResRequestEncounterSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestEncounterMatchSuc();
    }
}
