/*
 * Sends one room type byte under MSG_C2S_InEquip; OutEquip uses the identical one-byte layout.
 */
using System;

public class GameMsg_C2S_InEquip : GameMsgBase
{
    public byte m_nRoomType = 0;

    public GameMsg_C2S_InEquip() : base((UInt16)GameMsgType.MSG_C2S_InEquip)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddByte(m_nRoomType);
        return true;
    }
}
