/*
 * Fieldless request tagged C2SItemColumn; CreateMsg returns a new instance typed as GameMsgBase.
 */
using System;

public class GameMsg_C2S_ItemColumn : GameMsgBase
{
    public GameMsg_C2S_ItemColumn() : base((UInt16)GameMsgCode.C2SItemColumn)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_C2S_ItemColumn();
    }
}
