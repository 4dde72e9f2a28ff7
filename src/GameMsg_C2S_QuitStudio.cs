/*
 * Fieldless request tagged MSG_C2S_QuitStudio, with no encoder override and no factory.
 */
using System;

public class GameMsg_C2S_QuitStudio : GameMsgBase
{
    public GameMsg_C2S_QuitStudio() : base((UInt16)GameMsgType.MSG_C2S_QuitStudio)
    {
    }
}
