/*
 * Exchange panel of the lucky-draw window. A refresh writes the exchange item's name and held
 * count into a label, then steps the exchange list's setup coroutine one frame per step. Exchange
 * choices go to LuckDrawUI_Control, which sends the request; closing deactivates only this panel.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class LuckDrawUI_Exchange : MonoBehaviour
{
    [SerializeField] private LuckDrawUI_Control m_Control;
    [SerializeField] private LuckDrawUI_ExchangeList m_ExchangeList;

    [SerializeField] private UILabel m_CoinCount;

    public IEnumerator RefreshExchangeInfo()
    {
        // The label is set at once, while the list fills over later frames.
        SetInfo();

        IEnumerator itor = m_ExchangeList.InitItemList();
        while (itor.MoveNext())
        {
            yield return null;
        }
    }

    public void RequestExchange(int index)
    {
        m_Control.RequestExchangeReward(index);
    }

    #region Private Function

    private void SetInfo()
    {
        uint count = NewPlayer.MainPlayer.RoleItem.GetItemTotalCount(LuckDrawData.m_ExchangeId);
        string coinName = string.Empty;
        CItemInfo itemInfo = StaticData.ItemDataMgr.GetByID(LuckDrawData.m_ExchangeId);
        if (itemInfo != null)
        {
            coinName = itemInfo.m_strName;
        }
        m_CoinCount.text = SystemTips.GetTipsContent("LuckDraw_Exchange", new string[] { string.Empty, coinName, count.ToString() });
    }

    private void OnClickCloseBtn()
    {
        gameObject.SetActive(false);
    }

    #endregion
}
