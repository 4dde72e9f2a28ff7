/*
 * Fieldless request tagged GameMsgCode.UseItem; CreateMsg returns a new instance.
 */
using System;

public class GameMsg_C2S_UseItem : GameMsgBase
{
    public GameMsg_C2S_UseItem() : base((UInt16)GameMsgCode.UseItem)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_C2S_UseItem();
    }
}
