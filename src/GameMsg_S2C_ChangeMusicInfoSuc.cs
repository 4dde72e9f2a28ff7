/*
 * Decodes a successful music info change as a scene byte, a UInt16 music ID, a mode byte and a
 * level byte, read in that fixed order. The music field alone is read as a UInt16.
 */
using System;

public class GameMsg_S2C_ChangeMusicInfoSuc : GameMsgBase
{
    public byte m_nScene = 0;
    public ushort m_nMusic = 0;
    public byte m_nMode = 0;
    public byte m_nLevel = 0;

    public GameMsg_S2C_ChangeMusicInfoSuc() : base((UInt16)GameMsgCode.S2CChangeMusicInfoSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeMusicInfoSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nScene = DataIn.GetByte();
        m_nMusic = DataIn.GetUShort();
        m_nMode = DataIn.GetByte();
        m_nLevel = DataIn.GetByte();
        return true;
    }
}
