/*
 * Requests one instance zone: doEncode writes m_IsMainStage as a bool, then m_ZoneIndex as one
 * byte.
 */
using System;

public class GameMsg_C2S_RequestInstanceZoneInfo : GameMsgBase
{
    public bool m_IsMainStage = false;
    public byte m_ZoneIndex = 0;

    public GameMsg_C2S_RequestInstanceZoneInfo() : base((UInt16)GameMsgType.MSG_C2S_RequestInstanceZoneInfo)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddBool(m_IsMainStage);
        DataOut.AddByte(m_ZoneIndex);
        return true;
    }
}
