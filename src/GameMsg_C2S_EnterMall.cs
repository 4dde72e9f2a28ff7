/*
 * Client request to enter the mall, with no body beyond its code.
 */
using System;

public class GameMsg_C2S_EnterMall : GameMsgBase
{
    public GameMsg_C2S_EnterMall() : base((UInt16)GameMsgType.MSG_C2S_EnterMall)
    {
    }
}
