/*
 * Quest reward claim: doEncode writes m_nQuestID as one ushort, the same width GetQuestState uses
 * for quest ids.
 */
using System;

public class GameMsg_C2S_GetReward : GameMsgBase
{
    public ushort m_nQuestID = 0;

    public GameMsg_C2S_GetReward() : base((UInt16)GameMsgType.MSG_C2S_GetReward)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddUShort(m_nQuestID);
        return true;
    }
}
