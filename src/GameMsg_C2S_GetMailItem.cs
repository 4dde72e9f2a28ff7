/*
 * Fieldless request tagged C2SGetMailItem; CreateMsg returns a new instance typed as GameMsgBase.
 */
using System;

public class GameMsg_C2S_GetMailItem : GameMsgBase
{
    public GameMsg_C2S_GetMailItem() : base((UInt16)GameMsgCode.C2SGetMailItem)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_C2S_GetMailItem();
    }
}
