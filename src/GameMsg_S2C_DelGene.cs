/*
 * Signals a gene deletion by its DelGene code only, and declares no payload.
 */
using System;

public class GameMsg_S2C_DelGene : GameMsgBase
{
    public GameMsg_S2C_DelGene() : base((UInt16)GameMsgCode.DelGene)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DelGene();
    }
}
