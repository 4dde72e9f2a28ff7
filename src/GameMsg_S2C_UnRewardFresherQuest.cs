/*
 * Decodes one ushort into m_nCount, so the value ranges from 0 to 65535; doDecode reads nothing
 * else and always succeeds.
 */
using System;

public class GameMsg_S2C_UnRewardFresherQuest : GameMsgBase
{
    public ushort m_nCount = 0;

    public GameMsg_S2C_UnRewardFresherQuest() : base((UInt16)GameMsgCode.UnRewardFresherQuest)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UnRewardFresherQuest();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nCount = DataIn.GetUShort();
        return true;
    }
}
