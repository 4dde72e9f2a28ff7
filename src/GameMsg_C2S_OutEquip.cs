/*
 * Leaves equip mode for a room type: doEncode writes m_nRoomType as one byte, the same layout as
 * InEquip.
 */
using System;

public class GameMsg_C2S_OutEquip : GameMsgBase
{
    public byte m_nRoomType = 0;

    public GameMsg_C2S_OutEquip() : base((UInt16)GameMsgType.MSG_C2S_OutEquip)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddByte(m_nRoomType);
        return true;
    }
}
