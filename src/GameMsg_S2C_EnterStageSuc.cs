/*
 * Confirms stage entry. doDecode reads the crystal and star dust counts as ints, then the
 * LanternRoomInfo, then a check key string, and finally the stage bytes.
 */
using System;

public class GameMsg_S2C_EnterStageSuc : GameMsgBase
{
    public int m_CurCrystalCount = 0;
    public int m_StarDustCount = 0;
    public LanternRoomInfo m_RoomInfo = new LanternRoomInfo();
    public string m_strCheckKey = string.Empty;
    public byte[] m_szStage = new byte[0];

    public GameMsg_S2C_EnterStageSuc() : base((UInt16)GameMsgCode.ResLanternEnterStageSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_EnterStageSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_CurCrystalCount = DataIn.GetInt();
        m_StarDustCount = DataIn.GetInt();
        m_RoomInfo.doDecode(DataIn);
        m_strCheckKey = DataIn.GetPerfixString();
        // The stage array is replaced by a new one sized from a ushort count, so a count of 0
        // yields an empty array and no byte reads.
        m_szStage = new byte[DataIn.GetUShort()];
        for (int i = 0; i < m_szStage.Length; i++)
        {
            m_szStage[i] = DataIn.GetByte();
        }
        return true;
    }
}
