/*
 * Fieldless request tagged MSG_C2S_SyncLuckDraw, with no encoder override and no factory.
 */
using System;

public class GameMsg_C2S_SyncLuckDraw : GameMsgBase
{
    public GameMsg_C2S_SyncLuckDraw() : base((UInt16)GameMsgType.MSG_C2S_SyncLuckDraw)
    {
    }
}
