/*
 * Wraps one ApplyMemberInfo under NotifyRequestEnterDanceGroup; doDecode delegates all reading to
 * m_ApplyInfo.doDecode and always reports success.
 */
using System;

public class GameMsg_S2C_NotifyRequestEnterDanceGroup : GameMsgBase
{
    public ApplyMemberInfo m_ApplyInfo = new ApplyMemberInfo();

    public GameMsg_S2C_NotifyRequestEnterDanceGroup() : base((UInt16)GameMsgCode.NotifyRequestEnterDanceGroup)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_NotifyRequestEnterDanceGroup();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_ApplyInfo.doDecode(DataIn);
        return true;
    }
}
