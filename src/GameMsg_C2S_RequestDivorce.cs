using System;

public class GameMsg_C2S_RequestDivorce : GameMsgBase
{
    public GameMsg_C2S_RequestDivorce() : base((UInt16)GameMsgType.MSG_C2S_RequestDivorce)
    {
    }
}
