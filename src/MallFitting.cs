using System.Collections;
using System.Collections.Generic;

/// <summary>
/// What the mall's model tries on over its own outfit: a cloth per position and one badge. The
/// clothes and badge stay while the shown model changes; reverting takes them all off.
/// </summary>
public class MallFitting
{
    private NewPlayer m_Player = null;
    private Dictionary<ItemCloth_Type, ushort> m_CurrentFittingCloths = new Dictionary<ItemCloth_Type, ushort>();
    private ushort m_nBadge = 0;

    /// <summary>
    /// The cloth tried on at each position.
    /// </summary>
    public Dictionary<ItemCloth_Type, ushort> CurrentFittingCloths
    {
        get { return m_CurrentFittingCloths; }
    }

    /// <summary>
    /// True while a model is being dressed.
    /// </summary>
    public bool IsValid()
    {
        return m_Player != null;
    }

    public void BeginFitting(NewPlayer player)
    {
        m_Player = player;
    }

    public void EndFitting(NewPlayer player)
    {
        if (player == m_Player)
        {
            m_Player = null;
        }
    }

    /// <summary>
    /// The cloth goes on at its position; the clothes at the positions it excludes come off, as do
    /// the clothes that exclude its position.
    /// </summary>
    public IEnumerator TryOnCloth(ushort itemType, ItemCloth_Type clothType, string strIcon, List<ItemCloth_Type> excludeItems)
    {
        foreach (ItemCloth_Type exclude in excludeItems)
        {
            m_CurrentFittingCloths.Remove(exclude);
        }
        foreach (KeyValuePair<ItemCloth_Type, ushort> kvp in new List<KeyValuePair<ItemCloth_Type, ushort>>(m_CurrentFittingCloths))
        {
            CItemInfo info = StaticData.ItemDataMgr.GetByID(kvp.Value);
            if (info != null && info.ExcludeItems.Contains(clothType))
            {
                m_CurrentFittingCloths.Remove(kvp.Key);
            }
        }
        m_CurrentFittingCloths[clothType] = itemType;

        if (m_Player != null && m_Player.RoleStyle != null)
        {
            m_Player.RoleStyle.ChangeMoveAnimation(itemType, clothType);
        }
        yield break;
    }

    public IEnumerator TryOffCloth(ushort itemType, ItemCloth_Type clothType)
    {
        ushort current;
        if (m_CurrentFittingCloths.TryGetValue(clothType, out current) && current == itemType)
        {
            m_CurrentFittingCloths.Remove(clothType);
        }
        yield break;
    }

    /// <summary>
    /// The model has one badge slot.
    /// </summary>
    public int GetIdleBadgePos()
    {
        return 0;
    }

    public IEnumerator TryOnBadge(ushort itemType)
    {
        m_nBadge = itemType;
        yield break;
    }

    public IEnumerator TryOffBadge(int nBadgePos)
    {
        m_nBadge = 0;
        yield break;
    }

    /// <summary>
    /// Everything tried on: the clothes, then the badge.
    /// </summary>
    public List<ushort> GetCurFittingList()
    {
        List<ushort> list = new List<ushort>(m_CurrentFittingCloths.Values);
        if (m_nBadge != 0)
        {
            list.Add(m_nBadge);
        }
        return list;
    }

    /// <summary>
    /// What is tried on and still sold: what saving the outfit buys.
    /// </summary>
    public List<ushort> GetNeedBuyList()
    {
        List<ushort> list = GetCurFittingList();
        list.RemoveAll(id => MallGoodsData.GetMallGoods(id) == null);
        return list;
    }

    /// <summary>
    /// The player is back in its own outfit.
    /// </summary>
    public IEnumerator Revert(NewPlayer player)
    {
        m_CurrentFittingCloths.Clear();
        m_nBadge = 0;
        yield break;
    }

    public IEnumerator RevertCurrentPlayer()
    {
        return Revert(m_Player);
    }

    /// <summary>
    /// The first hot cloth of each position that the shown sex can wear; null when there is none.
    /// </summary>
    public CHotCommend GetHotCommendData()
    {
        CHotCommend hotCommend = new CHotCommend();
        List<int> positions = new List<int>();
        foreach (MallGood good in MallGoodsData.AllGoods)
        {
            CItemInfo info = good.m_ItemInfo;
            if (good.m_ListGoodsType.Contains(GoodsType.HOT) && info.IsCloth() && !positions.Contains(info.GetClothPos())
                && (info.m_nSex == (byte)Sex_Type.None || info.m_nSex == (byte)MallGenderFilter.GenderFilter))
            {
                positions.Add(info.GetClothPos());
                hotCommend.ListGoods.Add(good.m_nType);
            }
        }
        return hotCommend.ListGoods.Count > 0 ? hotCommend : null;
    }
}
