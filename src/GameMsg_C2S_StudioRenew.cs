/*
 * Fieldless request tagged MSG_C2S_StudioRenew, with no encoder override and no factory.
 */
using System;

public class GameMsg_C2S_StudioRenew : GameMsgBase
{
    public GameMsg_C2S_StudioRenew() : base((UInt16)GameMsgType.MSG_C2S_StudioRenew)
    {
    }
}
