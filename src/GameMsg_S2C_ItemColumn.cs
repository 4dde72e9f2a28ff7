/*
 * Carries no fields; CreateMsg returns a new instance tagged with S2CItemColumn.
 */
using System;

public class GameMsg_S2C_ItemColumn : GameMsgBase
{
    public GameMsg_S2C_ItemColumn() : base((UInt16)GameMsgCode.S2CItemColumn)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ItemColumn();
    }
}
