/*
 * Decodes a raw new static quest data blob: a ushort length, then that many bytes.
 */
using System;

public class GameMsg_S2C_SendQuestNewStaticBinData : GameMsgBase
{
    public byte[] m_Data = new byte[0];

    public GameMsg_S2C_SendQuestNewStaticBinData() : base((UInt16)GameMsgCode.SendQuestNewStaticBinData)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SendQuestNewStaticBinData();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // A fresh array replaces the old one; a length of 0 yields an empty array, and 65535 bytes
        // is the maximum.
        m_Data = new byte[DataIn.GetUShort()];
        for (int i = 0; i < m_Data.Length; i++)
        {
            m_Data[i] = DataIn.GetByte();
        }
        return true;
    }
}
