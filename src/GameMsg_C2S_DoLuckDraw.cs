using System;

public class GameMsg_C2S_DoLuckDraw : GameMsgBase
{
    public GameMsg_C2S_DoLuckDraw() : base((UInt16)GameMsgType.MSG_C2S_DoLuckDraw)
    {
    }
}
