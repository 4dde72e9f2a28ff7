/*
 * Fieldless request tagged MSG_C2S_SyncLuckExchange, with no encoder override and no factory.
 */
using System;

public class GameMsg_C2S_SyncLuckExchange : GameMsgBase
{
    public GameMsg_C2S_SyncLuckExchange() : base((UInt16)GameMsgType.MSG_C2S_SyncLuckExchange)
    {
    }
}
