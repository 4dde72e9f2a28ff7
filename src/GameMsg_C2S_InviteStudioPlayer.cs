using System;

public class GameMsg_C2S_InviteStudioPlayer : GameMsgBase
{
    public GameMsg_C2S_InviteStudioPlayer() : base((UInt16)GameMsgType.MSG_C2S_InviteStudioPlayer)
    {
    }
}
