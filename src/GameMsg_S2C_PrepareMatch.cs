/*
 * Decodes room info, scene, music, mode, level, a check key and a stage byte array under
 * PrepareMatch.
 */
using System;

public class GameMsg_S2C_PrepareMatch : GameMsgBase
{
    public RoomInfo m_RoomInfo = new RoomInfo();
    public byte m_nPlayScene = 0;
    public ushort m_nPlayMusic = 0;
    public byte m_nPlayMode = 0;
    public byte m_nPlayLevel = 0;
    public string m_strCheckKey = string.Empty;
    public byte[] m_szStage = new byte[0];

    public GameMsg_S2C_PrepareMatch() : base((UInt16)GameMsgCode.PrepareMatch)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_PrepareMatch();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // RoomInfo is read first, so its own layout decides where the scalar fields begin.
        m_RoomInfo.doDecode(DataIn);
        m_nPlayScene = DataIn.GetByte();
        m_nPlayMusic = DataIn.GetUShort();
        m_nPlayMode = DataIn.GetByte();
        m_nPlayLevel = DataIn.GetByte();
        m_strCheckKey = DataIn.GetPerfixString();
        // A ushort count sizes the array, then exactly that many bytes follow; count 0 yields an
        // empty array and ends the message.
        m_szStage = new byte[DataIn.GetUShort()];
        for (int i = 0; i < m_szStage.Length; i++)
        {
            m_szStage[i] = DataIn.GetByte();
        }
        return true;
    }
}
