/*
 * Fieldless request tagged MSG_C2S_SocialShare, with no encoder override and no factory.
 */
using System;

public class GameMsg_C2S_SocialShare : GameMsgBase
{
    public GameMsg_C2S_SocialShare() : base((UInt16)GameMsgType.MSG_C2S_SocialShare)
    {
    }
}
