/*
 * Result of a quest reward claim; doDecode reads the 16-bit quest id, then the result byte.
 */
using System;

public class GameMsg_S2C_GetQuestRewardResult : GameMsgBase
{
    public ushort m_nQuestID = 0;
    public byte m_nResult = 0;

    public GameMsg_S2C_GetQuestRewardResult() : base((UInt16)GameMsgCode.GetQuestRewardResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetQuestRewardResult();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nQuestID = DataIn.GetUShort();
        m_nResult = DataIn.GetByte();
        return true;
    }
}
