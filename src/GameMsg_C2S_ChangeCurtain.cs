using System;

public class GameMsg_C2S_ChangeCurtain : GameMsgBase
{
    public GameMsg_C2S_ChangeCurtain() : base((UInt16)GameMsgType.MSG_C2S_ChangeCurtain)
    {
    }
}
