/*
 * Decodes scene, music, mode, level, a check key, a counted stage byte array and a countdown time
 * under PrepareRoom, without any room info.
 */
using System;

public class GameMsg_S2C_PrepareRoom : GameMsgBase
{
    public byte m_nScene = 0;
    public ushort m_nMusic = 0;
    public byte m_nMode = 0;
    public byte m_nLevel = 0;
    public string m_strCheckKey = string.Empty;
    public byte[] m_szStage = new byte[0];
    public int m_CountDownTime = 0;

    public GameMsg_S2C_PrepareRoom() : base((UInt16)GameMsgCode.PrepareRoom)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_PrepareRoom();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nScene = DataIn.GetByte();
        m_nMusic = DataIn.GetUShort();
        m_nMode = DataIn.GetByte();
        m_nLevel = DataIn.GetByte();
        m_strCheckKey = DataIn.GetPerfixString();
        // A ushort count sizes the array, then that many single bytes are read; count 2 reads two
        // bytes.
        m_szStage = new byte[DataIn.GetUShort()];
        for (int i = 0; i < m_szStage.Length; i++)
        {
            m_szStage[i] = DataIn.GetByte();
        }
        // The countdown int comes after the variable-length array, so its position depends on that
        // array's count.
        m_CountDownTime = DataIn.GetInt();
        return true;
    }
}
