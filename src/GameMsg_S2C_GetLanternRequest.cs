/*
 * Decodes a lantern invitation: the inviter's id, name and VIP data, the stage location, and a
 * zone name, all read field by field.
 */
using System;

public class GameMsg_S2C_GetLanternRequest : GameMsgBase
{
    public uint m_InviterId = 0;
    public string m_InviterName = string.Empty;
    public bool m_IsVIP = false;
    public ushort m_VIPLevel = 0;
    public bool m_IsMainStage = false;
    public byte m_ZoneIndex = 0;
    public byte m_StageIndex = 0;
    public string m_ZoneName = string.Empty;

    public GameMsg_S2C_GetLanternRequest() : base((UInt16)GameMsgCode.ResGetLanternRequest)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetLanternRequest();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // The wire order is id, prefixed name, VIP flag, 16-bit VIP level, main-stage flag, zone
        // byte, stage byte, then zone name. A read out of place corrupts every later field.
        m_InviterId = DataIn.GetUInt();
        m_InviterName = DataIn.GetPerfixString();
        m_IsVIP = DataIn.GetBool();
        m_VIPLevel = DataIn.GetUShort();
        m_IsMainStage = DataIn.GetBool();
        m_ZoneIndex = DataIn.GetByte();
        m_StageIndex = DataIn.GetByte();
        m_ZoneName = DataIn.GetPerfixString();
        return true;
    }
}
