/*
 * Client divorce agreement with no body beyond its message code.
 */
using System;

public class GameMsg_C2S_AgreeDivorce : GameMsgBase
{
    public GameMsg_C2S_AgreeDivorce() : base((UInt16)GameMsgType.MSG_C2S_AgreeDivorce)
    {
    }
}
