using System;

public class GameMsg_C2S_StudioKickOutPlayer : GameMsgBase
{
    public GameMsg_C2S_StudioKickOutPlayer() : base((UInt16)GameMsgType.MSG_C2S_StudioKickOutPlayer)
    {
    }
}
