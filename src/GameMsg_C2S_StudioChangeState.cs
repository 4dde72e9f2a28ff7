using System;

public class GameMsg_C2S_StudioChangeState : GameMsgBase
{
    public GameMsg_C2S_StudioChangeState() : base((UInt16)GameMsgType.MSG_C2S_StudioChangeState)
    {
    }
}
