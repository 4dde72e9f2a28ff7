using System.Collections;
using UnityEngine;

/// <summary>
/// One item of a special-mall list: the goods, its price and currency, and the button that buys
/// it (or bids on it, in the auction).
/// </summary>
public class MallSpecialUI_Item : MonoBehaviour
{
    public delegate void ItemCallBack(GroupBuyingItem info);

    [SerializeField]
    private GlobUI_GoodsItem m_Goods;
    [SerializeField]
    private UILabel m_Price;
    [SerializeField]
    private UILabel m_PayType;

    private GroupBuyingItem m_Info;
    private ItemCallBack m_OnBuy;

    public IEnumerator InitItem(GroupBuyingItem info, ItemCallBack onBuy)
    {
        m_Info = info;
        m_OnBuy = onBuy;
        m_Price.text = info.m_Price.ToString();
        m_PayType.text = GetPayName(info.m_PayType);
        return m_Goods.InitGlobItem(info.m_Item.m_nItemID, info.m_Item.m_nCount, info.m_Item.m_nMatune);
    }

    /// <summary>
    /// Empty for a pay type that is none of the three currencies.
    /// </summary>
    public static string GetPayName(byte payType)
    {
        if (payType == (byte)eMoneyType.emMoneyType_HGC)
        {
            return SystemTips.GetTipsContent("SpecialMall_M");
        }
        else if (payType == (byte)eMoneyType.emMoneyType_BHGC)
        {
            return SystemTips.GetTipsContent("SpecialMall_BM");
        }
        else if (payType == (byte)eMoneyType.emMoneyType_YB)
        {
            return SystemTips.GetTipsContent("SpecialMall_Gold");
        }
        return string.Empty;
    }

    private void OnClickBuyBtn()
    {
        m_OnBuy(m_Info);
    }
}
