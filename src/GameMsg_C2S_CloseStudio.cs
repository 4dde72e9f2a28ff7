/*
 * Client request to close the studio, with no body beyond its code.
 */
using System;

public class GameMsg_C2S_CloseStudio : GameMsgBase
{
    public GameMsg_C2S_CloseStudio() : base((UInt16)GameMsgType.MSG_C2S_CloseStudio)
    {
    }
}
