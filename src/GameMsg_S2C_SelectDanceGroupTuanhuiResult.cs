/*
 * Decodes the dance group Tuanhui selection result: a result byte, then the badge and effect
 * values as ushorts, read in that fixed order.
 */
using System;

public class GameMsg_S2C_SelectDanceGroupTuanhuiResult : GameMsgBase
{
    /// <summary>
    /// EDanceGroupBadgeResult.
    /// </summary>
    public byte m_nResult = 0;
    public ushort m_nBadge = 0;
    public ushort m_nEffect = 0;

    public GameMsg_S2C_SelectDanceGroupTuanhuiResult() : base((UInt16)GameMsgCode.SelectDanceGroupTuanhuiResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SelectDanceGroupTuanhuiResult();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nResult = DataIn.GetByte();
        // Badge and effect are read even when the result byte reports failure.
        m_nBadge = DataIn.GetUShort();
        m_nEffect = DataIn.GetUShort();
        return true;
    }
}
