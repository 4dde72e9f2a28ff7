/*
 * Decodes a server reply that carries two int star counts and two byte values, read from DataIn in
 * the fixed order the sender wrote them.
 */
using System;

public class GameMsg_S2C_SkipStageSuc : GameMsgBase
{
    public int m_AllStar = 0;
    public int m_CurStar = 0;
    public byte m_NewActivedZone = 0;
    public byte m_NewActivedStage = 0;

    public GameMsg_S2C_SkipStageSuc() : base((UInt16)GameMsgCode.ResLanternSkipStageSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SkipStageSuc();
    }

    /// <summary>
    /// Reads four fields back to back; reordering these reads would shift every later field, and
    /// the method always reports success.
    /// </summary>
    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_AllStar = DataIn.GetInt();
        m_CurStar = DataIn.GetInt();
        m_NewActivedZone = DataIn.GetByte();
        m_NewActivedStage = DataIn.GetByte();
        return true;
    }
}
