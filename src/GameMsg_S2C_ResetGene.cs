/*
 * Reset gene notice identified by its message code alone, with no payload.
 */
using System;

public class GameMsg_S2C_ResetGene : GameMsgBase
{
    public GameMsg_S2C_ResetGene() : base((UInt16)GameMsgCode.ResetGene)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ResetGene();
    }
}
