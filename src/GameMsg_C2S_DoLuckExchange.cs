using System;

public class GameMsg_C2S_DoLuckExchange : GameMsgBase
{
    public GameMsg_C2S_DoLuckExchange() : base((UInt16)GameMsgType.MSG_C2S_DoLuckExchange)
    {
    }
}
