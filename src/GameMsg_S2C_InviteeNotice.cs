/*
 * Carries an invitation notice whose six fields doDecode reads in a fixed order under the
 * InviteeNotice code.
 */
using System;

public class GameMsg_S2C_InviteeNotice : GameMsgBase
{
    public uint m_nInviterId = 0;
    public string m_strInviterName = string.Empty;
    public uint m_nRoomID = 0;
    public byte m_nSongMode = 0;
    public bool m_bIsVIP = false;
    public ushort m_nVIPLevel = 0;

    public GameMsg_S2C_InviteeNotice() : base((UInt16)GameMsgCode.InviteeNotice)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_InviteeNotice();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // The order is uint, string, uint, byte, bool, ushort; moving any read would misalign
        // every field after it.
        m_nInviterId = DataIn.GetUInt();
        m_strInviterName = DataIn.GetPerfixString();
        m_nRoomID = DataIn.GetUInt();
        m_nSongMode = DataIn.GetByte();
        m_bIsVIP = DataIn.GetBool();
        m_nVIPLevel = DataIn.GetUShort();
        return true;
    }
}
