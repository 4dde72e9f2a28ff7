/*
 * Fieldless notice tagged AddGene; CreateMsg returns a new instance.
 */
using System;

public class GameMsg_S2C_AddGene : GameMsgBase
{
    public GameMsg_S2C_AddGene() : base((UInt16)GameMsgCode.AddGene)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AddGene();
    }
}
