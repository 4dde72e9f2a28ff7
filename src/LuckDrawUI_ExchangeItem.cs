using System.Collections;
using UnityEngine;

/// <summary>
/// One reward of the exchange: what it gives, what it costs, and its exchange button.
/// </summary>
public class LuckDrawUI_ExchangeItem : MonoBehaviour
{
    [SerializeField] private LuckDrawUI_Exchange m_Exchange;
    [SerializeField] private GlobUI_GoodsItem m_GoodsItem;
    [SerializeField] private UILabel m_LabelCost;

    private byte m_Index = 0;

    /// <summary>
    /// The first item of the reward, or its gold when it gives no item; the cost is the count of
    /// the reward's coin item.
    /// </summary>
    public IEnumerator InitItem(ItemRewardInfo info)
    {
        m_Index = info.m_nIndex;

        string coinName = string.Empty;
        CItemInfo coinInfo = StaticData.ItemDataMgr.GetByID(info.m_nItemType);
        if (coinInfo != null)
        {
            coinName = coinInfo.m_strName;
        }
        m_LabelCost.text = SystemTips.GetTipsContent("LuckDraw_ExchangeCost", new string[] { string.Empty, info.m_nTarget.ToString(), coinName });

        if (info.m_listItem.Count > 0)
        {
            RewardItemElem elem = info.m_listItem[0];
            IEnumerator itor = m_GoodsItem.InitGlobItem(elem.m_nItemID, elem.m_nCount, elem.m_nMatune);
            while (itor.MoveNext())
            {
                yield return null;
            }
        }
        else
        {
            m_GoodsItem.InitMoney(info.m_nMoney);
        }
    }

    private void OnClickExchange()
    {
        m_Exchange.RequestExchange(m_Index);
    }
}
