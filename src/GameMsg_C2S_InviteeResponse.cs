using System;

public class GameMsg_C2S_InviteeResponse : GameMsgBase
{
    public GameMsg_C2S_InviteeResponse() : base((UInt16)GameMsgType.MSG_C2S_InviteeResponse)
    {
    }
}
