using System;

public class GameMsg_C2S_RefuseCoupleApply : GameMsgBase
{
    public GameMsg_C2S_RefuseCoupleApply() : base((UInt16)GameMsgType.MSG_C2S_RefuseCoupleApply)
    {
    }
}
