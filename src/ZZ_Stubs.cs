using System.Collections;
using System.Collections.Generic;

// Temporary stand-ins for members that another area owns (the mall's CartControl and MallUtil),
// with the signatures the first commit's call sites imply. Dropped when the owners' files join.

/// <summary>
/// The mall cart window (UI_MallCart). Only the call that opens it is here.
/// </summary>
public class CartControl : UIWnd
{
    public enum CartType
    {
        Default = 0,
        SaveCurrent,
        MyWish,
        InfoCard,
        Chat,
        ItemBag,
        CART_TYPE_DIVORCE,
    }

    /// <summary>
    /// Opens the cart with the items.
    /// </summary>
    public static void CallMallCart(CartType type, List<ushort> itemList)
    {
        UIMgr.ShowUISync(UIFlag.UI_MallCart, itemList);
    }
}

public class MallUtil
{
    /// <summary>
    /// Asks the server for the mall goods of the items; the reply is GameMsg_S2C_MallSomeGoodsResult.
    /// </summary>
    public static void RequestSomeGoods(List<ushort> itemList)
    {
        MainLogic.SendMsg(new GameMsg_C2S_MallSomeGoods());
    }

    /// <summary>
    /// The goods grouped by kind: kind -> (good type -> good); count is the number of kinds.
    /// </summary>
    public static XQHashtable CreateTypeGoodMap(Hashtable goodMap, ref ushort count)
    {
        XQHashtable typeMap = new XQHashtable();
        foreach (MallGood good in goodMap.Values)
        {
            XQHashtable kind = (XQHashtable)typeMap[good.m_nType];
            if (kind == null)
            {
                kind = new XQHashtable();
                typeMap[good.m_nType] = kind;
            }
            kind[good.m_nType] = good;
        }
        count = (ushort)typeMap.Count;
        return typeMap;
    }
}

// Area 10 owns CItemInfo's members.
public static class ZZ_Stubs
{
    extension(CItemInfo info)
    {
        /// <summary>
        /// Area 10: the item's introduction from the item table; none until then.
        /// </summary>
        public string m_strIntro
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Area 10: whether the item table marks the item as clothing; none is until then.
        /// </summary>
        public bool IsCloth()
        {
            return false;
        }
    }
}
