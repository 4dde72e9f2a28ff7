/*
 * Decodes a lantern story failure reply whose only payload is a single story-type byte; doDecode
 * reads it and returns true.
 */
using System;

public class GameMsg_S2C_RequestLanternStoryFail : GameMsgBase
{
    public byte m_StoryType = 0;

    public GameMsg_S2C_RequestLanternStoryFail() : base((UInt16)GameMsgCode.ResRequestLanternStoryFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestLanternStoryFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_StoryType = DataIn.GetByte();
        return true;
    }
}
