/*
 * Carries one ushort count, m_nCount, read by doDecode as the whole payload; it ranges from 0 to
 * 65535.
 */
using System;

public class GameMsg_S2C_UnRewardQuest : GameMsgBase
{
    public ushort m_nCount = 0;

    public GameMsg_S2C_UnRewardQuest() : base((UInt16)GameMsgCode.UnRewardQuest)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UnRewardQuest();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nCount = DataIn.GetUShort();
        return true;
    }
}
