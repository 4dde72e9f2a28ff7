using System;

/// <summary>
/// Decodes a private chat message for the Private2Self code: a role ID, a name and the text. It
/// then reads the m_nClickSex byte, the voice and VIP bools and a UInt16 VIP level.
/// </summary>
public class GameMsg_S2C_Chat_Private2Self : GameMsgBase
{
    public uint m_nRoleID = 0;
    public string m_strName = string.Empty;
    public string m_strTxt = string.Empty;
    public byte m_nClickSex = 0;
    public bool m_bIsVoice = false;
    public bool m_bIsVip = false;
    public ushort m_nVipLev = 0;

    public GameMsg_S2C_Chat_Private2Self() : base((UInt16)GameMsgCode.ServerChat_Private2Self)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_Chat_Private2Self();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // Unlike the general chat message, this layout has no channel, receiver or extra-type
        // fields, so the two decoders are not interchangeable.
        m_nRoleID = DataIn.GetUInt();
        m_strName = DataIn.GetPerfixString();
        m_strTxt = DataIn.GetPerfixString();
        m_nClickSex = DataIn.GetByte();
        m_bIsVoice = DataIn.GetBool();
        m_bIsVip = DataIn.GetBool();
        m_nVipLev = DataIn.GetUShort();
        return true;
    }
}
