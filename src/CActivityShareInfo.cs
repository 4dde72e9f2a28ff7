/*
 * Decodes activity descriptions from a NetReadBuffer, reading fields strictly in wire order. The
 * common base reads the activity type byte, then reads its shared fields only when the subclass
 * recognises that type through CheckSelfActivityType. Each subclass override calls the base first
 * and then reads its own fields under the same check. Item exchange activities carry a
 * count-prefixed list of reward tiers, and each tier holds its own count-prefixed list of items.
 */
using System.Collections.Generic;
using System;

public class CActivityCommonInfo : ActivityBaseInfo
{
    public bool m_ActivityOpen = false;
    public bool m_IsHot = false;
    public string m_HotPicName = string.Empty;

    public virtual void doDecode(NetReadBuffer DataIn)
    {
        m_ActivityType = DataIn.GetByte();
        // The base check returns false, so a plain instance consumes just the type byte and stays
        // closed.
        if (CheckSelfActivityType())
        {
            m_ActivityOpen = true;
            m_IsHot = DataIn.GetBool();
            m_Weight = DataIn.GetInt();
            m_HotPicName = DataIn.GetPerfixString();
            m_PictureName = DataIn.GetPerfixString();
        }
    }

    public virtual bool CheckSelfActivityType()
    {
        return false;
    }

    public virtual bool IsShowActivity()
    {
        return m_ActivityOpen;
    }
}

public class CActivityShareInfo : CActivityCommonInfo
{
    public bool m_IsAlreadyGet = false;
    public bool m_IsOpenShare = false;

    protected bool m_IsShowInActCenter = false;

    /// <summary>
    /// Ignores m_ActivityOpen; nothing shown sets this protected flag, so it stays false unless a
    /// subclass assigns it.
    /// </summary>
    public override bool IsShowActivity()
    {
        return m_IsShowInActCenter;
    }
}

public class ItemRewardInfo
{
    public byte m_nIndex = 0;
    public ushort m_nItemType = 0;
    public int m_nTarget = 0;
    public List<RewardItemElem> m_listItem = new List<RewardItemElem>();
    public int m_nMoney = 0;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nIndex = DataIn.GetByte();
        m_nItemType = DataIn.GetUShort();
        m_nTarget = DataIn.GetInt();
        // Cleared before decoding, so reusing an instance replaces the items instead of appending
        // to them.
        m_listItem.Clear();
        // The count is a ushort, so a tier holds at most 65535 items.
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            RewardItemElem item = new RewardItemElem();
            item.doDecode(DataIn);
            m_listItem.Add(item);
        }
        m_nMoney = DataIn.GetInt();
    }
}

public class ItemRewardActivityInfo : CActivityCommonInfo
{
    public UInt32 m_nStartTime = 0;
    public UInt32 m_nEndTime = 0;
    public string m_strTitle = string.Empty;
    public string m_strContent = string.Empty;
    public UInt16 m_ItemType = 0;
    public List<ItemRewardInfo> m_ListRewardInfo = new List<ItemRewardInfo>();
    public int m_CoinCount = 0;

    public override void doDecode(NetReadBuffer DataIn)
    {
        // The base must run first, because it consumes the type byte and common fields that come
        // before these on the wire.
        base.doDecode(DataIn);
        if (CheckSelfActivityType())
        {
            m_nStartTime = DataIn.GetUInt();
            m_nEndTime = DataIn.GetUInt();
            m_strTitle = DataIn.GetPerfixString();
            m_strContent = DataIn.GetPerfixString();
            m_ItemType = DataIn.GetUShort();
            // The coin count comes before the tier list in the stream, so these reads cannot be
            // reordered.
            m_CoinCount = DataIn.GetInt();
            m_ListRewardInfo.Clear();
            UInt16 nSize = DataIn.GetUShort();
            for (int i = 0; i < nSize; i++)
            {
                ItemRewardInfo info = new ItemRewardInfo();
                info.doDecode(DataIn);
                m_ListRewardInfo.Add(info);
            }
        }
    }

    public override bool CheckSelfActivityType()
    {
        return m_ActivityType == (int)EActivityType.AT_ITEMEXCHANGE;
    }
}
