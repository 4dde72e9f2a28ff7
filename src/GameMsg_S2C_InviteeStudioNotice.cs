/*
 * Carries an inviter id, an inviter name and a studio type, all filled by doDecode under the
 * InviteeStudioNotice code.
 */
using System;

public class GameMsg_S2C_InviteeStudioNotice : GameMsgBase
{
    public uint m_InviterId = 0;
    public string m_InviterName = string.Empty;
    public byte m_StudioType = 0;

    public GameMsg_S2C_InviteeStudioNotice() : base((UInt16)GameMsgCode.InviteeStudioNotice)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_InviteeStudioNotice();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // Reads a uint, then a GetPerfixString string, then one byte, and this order must match
        // the incoming layout.
        m_InviterId = DataIn.GetUInt();
        m_InviterName = DataIn.GetPerfixString();
        m_StudioType = DataIn.GetByte();
        return true;
    }
}
