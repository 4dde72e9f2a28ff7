/*
 * Requests a lantern story: doEncode writes the story type byte, the main-stage flag and the zone
 * byte, in that order.
 */
using System;

public class GameMsg_C2S_RequestLanternStory : GameMsgBase
{
    public byte m_StoryType = 0;
    public bool m_IsMainStage = false;
    public byte m_ZoneID = 0;

    public GameMsg_C2S_RequestLanternStory() : base((UInt16)GameMsgType.MSG_C2S_RequestLanternStory)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddByte(m_StoryType);
        DataOut.AddBool(m_IsMainStage);
        DataOut.AddByte(m_ZoneID);
        return true;
    }
}
