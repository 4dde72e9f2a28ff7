/*
 * Fieldless request tagged MSG_C2S_RequestSpecialMallState, with no encoder override and no
 * factory.
 */
using System;

public class GameMsg_C2S_RequestSpecialMallState : GameMsgBase
{
    public GameMsg_C2S_RequestSpecialMallState() : base((UInt16)GameMsgType.MSG_C2S_RequestSpecialMallState)
    {
    }
}
