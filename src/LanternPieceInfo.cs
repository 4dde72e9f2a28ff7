using System;
using System.Collections.Generic;

/// <summary>
/// One kind of lantern piece: how many are held, how many and how much money an exchange needs
/// (money type 1 M-coins, 2 gold, 3 bound M-coins), and what the exchange gives.
/// </summary>
public class LanternPieceInfo
{
    public uint m_PieceIndex = 0;
    public string m_PieceName = string.Empty;
    public string m_PieceAtlasName = string.Empty;
    public string m_PieceIconName = string.Empty;
    public int m_PieceCount = 0;
    public int m_PieceDemanded = 0;
    public byte m_MoneyType = 0;
    public int m_MoneyCount = 0;
    public List<RewardItemElem> m_ListRewardItem = new List<RewardItemElem>();

    public void doDecode(NetReadBuffer DataIn)
    {
        m_PieceIndex = DataIn.GetUInt();
        m_PieceName = DataIn.GetPerfixString();
        m_PieceAtlasName = DataIn.GetPerfixString();
        m_PieceIconName = DataIn.GetPerfixString();
        m_PieceCount = DataIn.GetInt();
        m_PieceDemanded = DataIn.GetInt();
        m_MoneyType = DataIn.GetByte();
        m_MoneyCount = DataIn.GetInt();
        m_ListRewardItem.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            RewardItemElem item = new RewardItemElem();
            item.doDecode(DataIn);
            m_ListRewardItem.Add(item);
        }
    }
}
