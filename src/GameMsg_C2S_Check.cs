using System;

public class GameMsg_C2S_Check : GameMsgBase
{
    public GameMsg_C2S_Check() : base((UInt16)GameMsgType.MSG_C2S_Check)
    {
    }
}
