/*
 * Drives the piece-exchange panel: it fills the piece list, shows the selected piece's icon,
 * counts, price and reward, and asks the server for the exchange. InitPieceList runs the list
 * coroutine and disables the exchange, money and reward buttons when LanternData holds no pieces.
 * Selecting a piece stores its index and restarts SetPieceDetialInfo, which also decides whether
 * the exchange button is enabled. OnClickExchangeBtn repeats the checks, then opens a yes/no box
 * whose yes callback, DoExchange, sends the stored index. Closing releases the loaded atlas and
 * clears the list.
 */
using UnityEngine;
using System.Collections;

public class LanternPiece : MonoBehaviour 
{
    [SerializeField]
    LanternPieceList        m_PieceList;
    [SerializeField]
    GlobUI_GoodsItem        m_MoneyItem;
    [SerializeField]
    GlobUI_GoodsItem        m_RewardItem;

    [SerializeField]
    UISprite                m_SpritePieceIcon;
    [SerializeField]
    UILabel                 m_LabelPieceName;
    [SerializeField]
    UILabel                 m_LabelPieceCount;
    [SerializeField]
    UILabel                 m_LabelMoneyCount;
    [SerializeField]
    UIImageButton           m_BtnExchange;

    /// <summary>
    /// Index of the selected piece. DoExchange sends it, and RefreshPieceList looks it up again.
    /// </summary>
    uint                    m_nCurPieceIndex = 0;
    /// <summary>
    /// Last successfully looked-up info; OnClickExchangeBtn reads its counts and price.
    /// </summary>
    LanternPieceInfo        m_PieceInfo = null;

    /// <summary>
    /// Atlas currently loaded for the detail icon. When it is non-empty, it must be released before
    /// another atlas is loaded or the panel closes.
    /// </summary>
    string m_strCurPieceAtlasName = string.Empty;

    public IEnumerator InitPieceList()
    {
        IEnumerator itor = m_PieceList.InitPieceList();
        // Yields one frame per step of the list coroutine, so building the items is spread over
        // frames.
        while (itor.MoveNext())
        {
            yield return null;
        }

        // Checked after the list is built; with no pieces, every action button stays disabled.
        if (LanternData.m_ListPiece.Count == 0)
        {
            m_BtnExchange.isEnabled = false;

            UIImageButton moneyBtn = m_MoneyItem.gameObject.GetComponent<UIImageButton>();
            if (moneyBtn != null)
            {
                moneyBtn.isEnabled = false;
            }

            UIImageButton rewardBtn = m_RewardItem.gameObject.GetComponent<UIImageButton>();
            if (rewardBtn != null)
            {
                rewardBtn.isEnabled = false;
            }
        }
    }

    public void RefreshPieceList()
    {
        // Reads the data for the stored index again without changing the index; if the lookup
        // fails, the panel is left as it is.
        LanternPieceInfo pInfo = LanternData.GetPieceInfoByIndex(m_nCurPieceIndex);
        if (pInfo != null)
        {
            m_PieceInfo = pInfo;
            // Stopping by name before starting keeps only one detail coroutine running, so a slow
            // atlas load from an earlier selection cannot overwrite a newer one. Stopping by name
            // works only because the coroutine is started with its string name.
            StopCoroutine("SetPieceDetialInfo");
            StartCoroutine("SetPieceDetialInfo", pInfo);
        }
    }

    public void CheckPieceItem(uint index)
    {
        // The index is stored before the lookup, so it changes even when no info is found.
        m_nCurPieceIndex = index;
        LanternPieceInfo pInfo = LanternData.GetPieceInfoByIndex(index);
        if (pInfo != null)
        {
            m_PieceInfo = pInfo;
            StopCoroutine("SetPieceDetialInfo");
            StartCoroutine("SetPieceDetialInfo", pInfo);
        }
    }

    IEnumerator SetPieceDetialInfo(object ob)
    {
        LanternPieceInfo info = (LanternPieceInfo)ob;

        string tipsName = string.Empty;
        uint MoneyCount = 0;
        bool bCanExchange = true;

        IEnumerator itor = null;

        // Releases the previous atlas first. The field is cleared before the release call, so it
        // never names an atlas that has already been released.
        if(!string.IsNullOrEmpty(m_strCurPieceAtlasName))
        {
            m_SpritePieceIcon.atlas = null;
            m_SpritePieceIcon.gameObject.SetActive(false);
            string tempStr = m_strCurPieceAtlasName;
            m_strCurPieceAtlasName = string.Empty;
            UIAtlasLoader.ReleaseUIAtlas(tempStr);
        }

        // With no atlas name, the icon is left untouched after the release above.
        if (!string.IsNullOrEmpty(info.m_PieceAtlasName))
        {
            m_strCurPieceAtlasName = info.m_PieceAtlasName;
            itor = UIAtlasLoader.LoadUIAtlasAsync(info.m_PieceAtlasName);
            while (itor.MoveNext())
            {
                yield return null;
            }
            UIAtlas atlas = UIAtlasLoader.GetUIAtlas(info.m_PieceAtlasName);
            if (atlas != null)
            {
                m_SpritePieceIcon.gameObject.SetActive(true);
                m_SpritePieceIcon.atlas = atlas;
                m_SpritePieceIcon.spriteName = info.m_PieceIconName;
                m_SpritePieceIcon.transform.localScale = GlobalFunc.SpriteScale(m_SpritePieceIcon.atlas, m_SpritePieceIcon.spriteName);
            }
            else
            {
                Debug.Log("Lantern Piece Atlas not Exist : " + info.m_PieceAtlasName);
            }
        }

        m_LabelPieceName.text = info.m_PieceName;

        // Each shortfall clears bCanExchange. For example, 3 pieces owned with 5 demanded picks
        // the Lantern_Count tip, and the button ends up disabled.
        if (info.m_PieceCount >= info.m_PieceDemanded)
        {
            tipsName = "Lantern_Count_Enough";
        }
        else
        {
            tipsName = "Lantern_Count";
            bCanExchange = false;
        }
        // The first tip argument is an empty string, followed by the owned count and the demanded
        // count.
        m_LabelPieceCount.text = SystemTips.GetTipsContent(tipsName, new string[] { string.Empty, info.m_PieceCount.ToString(), info.m_PieceDemanded.ToString() });
        
        // Money types 1, 3 and 2 map to the main player's Pt, PtBind and Money. Any other type
        // leaves the owned amount at 0, so the check below passes only when the price is 0.
        if(info.m_MoneyType == 1)
        {
            m_MoneyItem.InitMcoin(info.m_MoneyCount);
            MoneyCount = NewPlayer.MainPlayer.RoleAttr.Pt;
        }
        else if (info.m_MoneyType == 3)
        {
            m_MoneyItem.InitMbindcoin(info.m_MoneyCount);
            MoneyCount = NewPlayer.MainPlayer.RoleAttr.PtBind;
        }
        else if (info.m_MoneyType == 2)
        {
            m_MoneyItem.InitMoney(info.m_MoneyCount);
            MoneyCount = NewPlayer.MainPlayer.RoleAttr.Money;
        }

        if (MoneyCount >= info.m_MoneyCount)
        {
            tipsName = "Lantern_Count_Enough";
        }
        else
        {
            tipsName = "Lantern_Count";
            bCanExchange = false;
        }
        m_LabelMoneyCount.text = SystemTips.GetTipsContent(tipsName, new string[] { string.Empty, MoneyCount.ToString(), info.m_MoneyCount.ToString() });

        // Hidden first, so a piece without a reward shows none; only the first reward entry is
        // ever displayed.
        m_RewardItem.gameObject.SetActive(false);
        RewardItemElem item = null;
        if (info.m_ListRewardItem.Count > 0 && info.m_ListRewardItem[0] != null)
        {
            item = info.m_ListRewardItem[0];

            m_RewardItem.gameObject.SetActive(true);
            itor = m_RewardItem.InitGlobItem(item.m_nItemID, item.m_nCount, item.m_nMatune);
            while (itor.MoveNext())
            {
                yield return null;
            }
        }

        // Set last, after the reward load, so the button reflects both the piece check and the
        // money check.
        m_BtnExchange.isEnabled = bCanExchange;
    }

    void OnClickExchangeBtn()
    {
        string tipsContent = string.Empty;
        string strRewardItemTips = string.Empty;
        uint MoneyCount = 0;

        string strPieceName = m_PieceInfo.m_PieceName;
        
        // The checks are repeated at click time against the stored info; each failure shows an OK
        // box naming what is short, and nothing is sent.
        if (m_PieceInfo.m_PieceCount < m_PieceInfo.m_PieceDemanded)
        {
            tipsContent = SystemTips.GetTipsContent("Lantern_ShortOfPiece", new string[] { string.Empty, strPieceName });
            TipsBoxControl.ShowOKTipsBox(tipsContent, null);
            return;
        }

        string MoneyName = string.Empty;
        if (m_PieceInfo.m_MoneyType == 1)
        {
            MoneyName = SystemTips.GetTipsContent("Goods_Mcoin");
            MoneyCount = NewPlayer.MainPlayer.RoleAttr.Pt;
        }
        else if (m_PieceInfo.m_MoneyType == 3)
        {
            MoneyName = SystemTips.GetTipsContent("Goods_MbindCoin");
            MoneyCount = NewPlayer.MainPlayer.RoleAttr.PtBind;
        }
        else if (m_PieceInfo.m_MoneyType == 2)
        {
            MoneyName = SystemTips.GetTipsContent("Goods_Gold");
            MoneyCount = NewPlayer.MainPlayer.RoleAttr.Money;
        }
        
        // Same money mapping as the display, so an unknown type counts as 0 owned.
        if (MoneyCount < m_PieceInfo.m_MoneyCount)
        {
            tipsContent = SystemTips.GetTipsContent("Lantern_ShortOfMoney", new string[] { string.Empty, MoneyName });
            TipsBoxControl.ShowOKTipsBox(tipsContent, null);
            return;
        }

        RewardItemElem item = null;
        // Without a first reward entry, no dialog opens and no request is sent.
        if (m_PieceInfo.m_ListRewardItem.Count > 0 && m_PieceInfo.m_ListRewardItem[0] != null)
        {
            item = m_PieceInfo.m_ListRewardItem[0];
            strRewardItemTips = GlobalFunc.GetItemNameAndCount(item.m_nItemID, item.m_nCount, item.m_nMatune);

            tipsContent = SystemTips.GetTipsContent("Lantern_ExchangePiece", new string[] { string.Empty, m_PieceInfo.m_PieceDemanded.ToString(), strPieceName, m_PieceInfo.m_MoneyCount.ToString(), MoneyName, strRewardItemTips });
            // DoExchange runs only if the player confirms.
            TipsBoxControl.ShowYesNoTipsBox(tipsContent, new TipsBoxControl.CallBKNoData(this.DoExchange), null);
        }

    }

    void OnClickCloseBtn()
    {
        // Same release steps as in SetPieceDetialInfo, so the icon atlas is not held after the
        // panel closes.
        if (!string.IsNullOrEmpty(m_strCurPieceAtlasName))
        {
            m_SpritePieceIcon.atlas = null;
            m_SpritePieceIcon.gameObject.SetActive(false);
            string tempStr = m_strCurPieceAtlasName;
            m_strCurPieceAtlasName = string.Empty;
            UIAtlasLoader.ReleaseUIAtlas(tempStr);
        }

        // Clearing the list also releases each item's own atlas through ClearPieceItem before the
        // panel is hidden.
        m_PieceList.ClearAllItem();
        this.gameObject.SetActive(false);
    }

    void DoExchange()
    {
        GameMsg_C2S_ExchangePieceReward msg = new GameMsg_C2S_ExchangePieceReward();
        // The request carries only the stored index; all count and money checks happen before this
        // point.
        msg.m_RewardIndex = m_nCurPieceIndex;

        // 发送消息
        MainLogic.SendMsg(msg);
    }

}
