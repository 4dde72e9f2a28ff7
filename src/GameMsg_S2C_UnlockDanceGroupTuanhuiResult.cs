/*
 * Decodes a byte result followed by a ushort, m_nEffect, in that order.
 */
using System;

public class GameMsg_S2C_UnlockDanceGroupTuanhuiResult : GameMsgBase
{
    /// <summary>
    /// EDanceGroupBadgeResult.
    /// </summary>
    public byte m_nResult = 0;
    public ushort m_nEffect = 0;

    public GameMsg_S2C_UnlockDanceGroupTuanhuiResult() : base((UInt16)GameMsgCode.UnlockDanceGroupTuanhuiResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UnlockDanceGroupTuanhuiResult();
    }

    /// <summary>
    /// The ushort follows the result byte in the buffer, so reading m_nEffect before m_nResult
    /// would misalign both values.
    /// </summary>
    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nResult = DataIn.GetByte();
        m_nEffect = DataIn.GetUShort();
        return true;
    }
}
