/*
 * Decodes a chat line from the server: channel byte, sender ID and name, receiver ID and name, and
 * the message text. It then reads the m_nClickSex byte, the extra-type byte, the voice and VIP
 * flags and a UInt16 VIP level.
 */
using System;

public class GameMsg_S2C_Chat : GameMsgBase
{
    public byte m_nChannel = 0;
    public uint m_nSenderRoleID = 0;
    public string m_strSenderName = string.Empty;
    public uint m_nRecivRoleID = 0;
    public string m_strRecivRoleName = string.Empty;
    public string m_strText = string.Empty;
    public byte m_nClickSex = 0;
    public byte m_nExtraType = 0;
    public bool m_bIsVoice = false;
    public bool m_bIsVIP = false;
    public ushort m_nVIPLevel = 0;

    public GameMsg_S2C_Chat() : base((UInt16)GameMsgCode.ServerChat)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_Chat();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // Every read consumes the buffer, so this sequence must match the sender's field order
        // exactly; inserting or dropping one read shifts all later fields.
        m_nChannel = DataIn.GetByte();
        m_nSenderRoleID = DataIn.GetUInt();
        m_strSenderName = DataIn.GetPerfixString();
        m_nRecivRoleID = DataIn.GetUInt();
        m_strRecivRoleName = DataIn.GetPerfixString();
        m_strText = DataIn.GetPerfixString();
        m_nClickSex = DataIn.GetByte();
        m_nExtraType = DataIn.GetByte();
        m_bIsVoice = DataIn.GetBool();
        m_bIsVIP = DataIn.GetBool();
        m_nVIPLevel = DataIn.GetUShort();
        return true;
    }
}
