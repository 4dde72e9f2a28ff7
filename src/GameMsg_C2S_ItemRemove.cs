/*
 * Fieldless request tagged C2SItemRemove; CreateMsg returns a new instance typed as GameMsgBase.
 */
using System;

public class GameMsg_C2S_ItemRemove : GameMsgBase
{
    public GameMsg_C2S_ItemRemove() : base((UInt16)GameMsgCode.C2SItemRemove)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_C2S_ItemRemove();
    }
}
