using System;

public class GameMsg_C2S_StudioChangePlayerState : GameMsgBase
{
    public GameMsg_C2S_StudioChangePlayerState() : base((UInt16)GameMsgType.MSG_C2S_StudioChangePlayerState)
    {
    }
}
