/*
 * Fieldless request tagged MSG_C2S_RequestCompulsoryDivorce, with no encoder override and no
 * factory.
 */
using System;

public class GameMsg_C2S_RequestCompulsoryDivorce : GameMsgBase
{
    public GameMsg_C2S_RequestCompulsoryDivorce() : base((UInt16)GameMsgType.MSG_C2S_RequestCompulsoryDivorce)
    {
    }
}
