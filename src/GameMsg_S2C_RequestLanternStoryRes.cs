using System;

public class GameMsg_S2C_RequestLanternStoryRes : GameMsgBase
{
    public byte m_StoryType = 0;
    public byte m_ZoneID = 0;
    public byte m_StageID = 0;

    public GameMsg_S2C_RequestLanternStoryRes() : base((UInt16)GameMsgCode.ResRequestLanternStory)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestLanternStoryRes();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_StoryType = DataIn.GetByte();
        m_ZoneID = DataIn.GetByte();
        m_StageID = DataIn.GetByte();
        return true;
    }
}
