/*
 * Sets up one prize slot. All four button sprites take a name chosen from the prize's draw item
 * type, and a handler chosen by prize type fills the goods item. Only Item and Money prizes have
 * handlers, so a null prize or any other type leaves both untouched. Init steps the handler's
 * iterator to its end and yields null after each step, so a coroutine running Init follows the
 * handler frame by frame.
 */
using System.Collections;
using System.Collections.Generic;

public class LuckDrawItemUtility
{
    private delegate IEnumerator InitItem(GlobUI_GoodsItem globItem, LuckDrawPrizeBase prizeBase);

    /// <summary>
    /// Handlers keyed by prize type, filled in the constructor and looked up by m_nType.
    /// </summary>
    private Dictionary<ELuckDrawPrizeType, InitItem> m_FuncDic = new Dictionary<ELuckDrawPrizeType, InitItem>();

    public LuckDrawItemUtility()
    {
        m_FuncDic.Add(ELuckDrawPrizeType.Item, OnInitItem);
        m_FuncDic.Add(ELuckDrawPrizeType.Money, InitMoney);
    }

    public IEnumerator Init(UIImageButton button, GlobUI_GoodsItem globItem, LuckDrawPrizeBase prizeBase)
    {
        if (prizeBase != null && m_FuncDic.ContainsKey(prizeBase.m_nType))
        {
            string spriteName = GetSpriteName(prizeBase.m_DrawItemType);

            button.target.spriteName = spriteName;
            button.normalSprite = spriteName;
            button.pressedSprite = spriteName;
            button.hoverSprite = spriteName;

            InitItem init = m_FuncDic[prizeBase.m_nType];
            IEnumerator itor = init.Invoke(globItem, prizeBase);
            // Values the inner iterator yields are discarded; only its step count matters.
            while (itor.MoveNext())
            {
                yield return null;
            }
        }
    }

    #region Private Function

    private IEnumerator OnInitItem(GlobUI_GoodsItem globItem, LuckDrawPrizeBase prizeBase)
    {
        LuckDrawItemPrize info = prizeBase as LuckDrawItemPrize;
        if (info != null)
        {
            IEnumerator itor = globItem.InitGlobItem(info.m_ItemElem.m_nItemID, info.m_ItemElem.m_nCount, info.m_ItemElem.m_nMatune);
            while (itor.MoveNext())
            {
                yield return null;
            }
        }
    }

    private IEnumerator InitMoney(GlobUI_GoodsItem globItem, LuckDrawPrizeBase prizeBase)
    {
        // Three currency types map to three setters; any other currency sets nothing. It yields
        // once either way.
        LuckDrawMoneyPrize info = prizeBase as LuckDrawMoneyPrize;
        if (info != null)
        {
            int moneyCount = (int)info.m_nAmount;
            if (info.m_nCurrencyType == Money_Type.GoldCoin)
            {
                globItem.InitMoney(moneyCount);
            }
            else if (info.m_nCurrencyType == Money_Type.MB)
            {
                globItem.InitMcoin(moneyCount);
            }
            else if (info.m_nCurrencyType == Money_Type.MBbind)
            {
                globItem.InitMbindcoin(moneyCount);
            }
        }
        yield return null;
    }

    private string GetSpriteName(ELuckDrawItemType type)
    {
        // Blue, Green, Orange and Purple each have their own sprite; every other value falls back
        // to the default name.
        if (type == ELuckDrawItemType.Blue)
        {
            return "zp_blue";
        }
        else if (type == ELuckDrawItemType.Green)
        {
            return "zp_green";
        }
        else if (type == ELuckDrawItemType.Orange)
        {
            return "zp_or";
        }
        else if (type == ELuckDrawItemType.Purple)
        {
            return "zp_purple";
        }

        return "zp_putong";
    }

    #endregion
}
