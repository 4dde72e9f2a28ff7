/*
 * Invitee's answer to a room invitation: doEncode writes the accept flag, the phone OS byte and
 * the room id uint, in that order.
 */
using System;

public class GameMsg_C2S_InviteeResponse : GameMsgBase
{
    public bool m_bAccept = false;
    public byte m_nPhoneOS = 0;
    public uint m_nRoomID = 0;

    public GameMsg_C2S_InviteeResponse() : base((UInt16)GameMsgType.MSG_C2S_InviteeResponse)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddBool(m_bAccept);
        DataOut.AddByte(m_nPhoneOS);
        DataOut.AddUInt(m_nRoomID);
        return true;
    }
}
