/*
 * Refusal of a couple application: doEncode writes m_RoleId as a uint, followed by m_Reason as a
 * prefixed string.
 */
using System;

public class GameMsg_C2S_RefuseCoupleApply : GameMsgBase
{
    public uint m_RoleId = 0;
    public string m_Reason = string.Empty;

    public GameMsg_C2S_RefuseCoupleApply() : base((UInt16)GameMsgType.MSG_C2S_RefuseCoupleApply)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddUInt(m_RoleId);
        DataOut.AddPerfixString(m_Reason);
        return true;
    }
}
