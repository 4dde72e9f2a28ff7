/*
 * Decodes a successful puzzle fill: the puzzle ID and the piece as ints, then a counted list of
 * reward items.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_FillPuzzleSuc : GameMsgBase
{
    public int m_nPuzzleID = 0;
    public int m_nPiece = 0;
    public List<RewardItemElem> m_listRewards = new List<RewardItemElem>();

    public GameMsg_S2C_FillPuzzleSuc() : base((UInt16)GameMsgCode.FillPuzzleSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_FillPuzzleSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nPuzzleID = DataIn.GetInt();
        m_nPiece = DataIn.GetInt();
        // The list is cleared only after the two ints are read, and it must be emptied before
        // refilling so a reused instance starts fresh.
        m_listRewards.Clear();
        UInt16 nSize = DataIn.GetUShort();
        // Each reward decodes itself from the same buffer and advances it, so items must be read
        // strictly in order.
        for (int i = 0; i < nSize; i++)
        {
            RewardItemElem item = new RewardItemElem();
            item.doDecode(DataIn);
            m_listRewards.Add(item);
        }
        return true;
    }
}
