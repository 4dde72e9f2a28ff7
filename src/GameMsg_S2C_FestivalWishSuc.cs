/*
 * Decodes a successful festival wish: a counted list of reward items, then the updated wish count
 * and the cost of the next wish.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_FestivalWishSuc : GameMsgBase
{
    public List<RewardItemElem> m_listRewards = new List<RewardItemElem>();
    public ushort m_nWishCount = 0;
    public uint m_nNextWishCost = 0;

    public GameMsg_S2C_FestivalWishSuc() : base((UInt16)GameMsgCode.FestivalWishSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_FestivalWishSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // The list is cleared first so a reused instance does not keep rewards from an earlier
        // decode.
        m_listRewards.Clear();
        // The count is a 16-bit value, so there are at most 65535 rewards. A count of zero leaves
        // the list empty and goes straight to the trailing fields.
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            RewardItemElem item = new RewardItemElem();
            item.doDecode(DataIn);
            m_listRewards.Add(item);
        }
        m_nWishCount = DataIn.GetUShort();
        m_nNextWishCost = DataIn.GetUInt();
        return true;
    }
}
