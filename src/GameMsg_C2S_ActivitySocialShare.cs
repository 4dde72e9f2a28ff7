using System;

public class GameMsg_C2S_ActivitySocialShare : GameMsgBase
{
    public GameMsg_C2S_ActivitySocialShare() : base((UInt16)GameMsgType.MSG_C2S_ActivitySocialShare)
    {
    }
}
