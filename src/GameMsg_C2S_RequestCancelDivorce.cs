/*
 * Fieldless request tagged MSG_C2S_RequestCancelDivorce, with no encoder override and no factory.
 */
using System;

public class GameMsg_C2S_RequestCancelDivorce : GameMsgBase
{
    public GameMsg_C2S_RequestCancelDivorce() : base((UInt16)GameMsgType.MSG_C2S_RequestCancelDivorce)
    {
    }
}
