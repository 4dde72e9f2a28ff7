/*
 * Fieldless request tagged MSG_C2S_PlayerLogout, with no encoder override and no factory.
 */
using System;

public class GameMsg_C2S_PlayerLogout : GameMsgBase
{
    public GameMsg_C2S_PlayerLogout() : base((UInt16)GameMsgType.MSG_C2S_PlayerLogout)
    {
    }
}
