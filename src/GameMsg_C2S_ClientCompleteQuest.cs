/*
 * Client quest-completion report: quest id, completion type narrowed to a byte, then two ushort
 * parameters, written in that order.
 */
using System;

public class GameMsg_C2S_ClientCompleteQuest : GameMsgBase
{
    public ushort m_QuestID = 0;
    public Quest_Complete_Type m_QuestType = Quest_Complete_Type.Quest_Complete_None;
    public ushort m_Param1 = 0;
    public ushort m_Param2 = 0;

    public GameMsg_C2S_ClientCompleteQuest() : base((UInt16)GameMsgType.MSG_C2S_ClientCompleteQuest)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddUShort(m_QuestID);
        // The enum is sent as one byte, so its values must fit in 0 to 255.
        DataOut.AddByte((byte)m_QuestType);
        DataOut.AddUShort(m_Param1);
        DataOut.AddUShort(m_Param2);
        return true;
    }
}
