using UnityEngine;

/// <summary>
/// A goods of the mall's list: its icon, name and price, whether the model has it on, and its
/// buttons: try it on or take it off, put it in the cart, wish the mall sold it.
/// </summary>
public class MallGoodsItem : MonoBehaviour
{
    [SerializeField]
    private UIMallControl m_MallControl;

    [SerializeField]
    private UISprite m_spriteIcon;

    [SerializeField]
    private UILabel m_lblName;

    [SerializeField]
    private UILabel m_lblPrice;

    [SerializeField]
    private UISprite m_iconMB;

    [SerializeField]
    private UISprite m_iconMBbind;

    [SerializeField]
    private UISprite m_iconGlodCoin;

    [SerializeField]
    private GameObject m_goDressed;

    private MallGood m_GoodsData = null;

    public MallGood GoodsData
    {
        get { return m_GoodsData; }
    }

    public CItemInfo ItemInfo
    {
        get { return m_GoodsData.m_ItemInfo; }
    }

    public void Init(MallGood good)
    {
        m_GoodsData = good;
        m_spriteIcon.spriteName = good.m_ItemInfo.m_strIcon;
        m_lblName.text = good.m_ItemInfo.m_strName;
        new CartUnit.GoodsPrice(good.m_nPayType, good.ActualPrice, false).ToText(m_lblPrice, m_lblPrice.font, m_iconMB, m_iconMBbind, m_iconGlodCoin, 1f);
        RefreshState();
    }

    public void RefreshState()
    {
        m_goDressed.SetActive(IsDressed());
    }

    private bool IsDressed()
    {
        return m_MallControl.Fitting.GetCurFittingList().Contains(m_GoodsData.m_nType);
    }

    void OnClickDress()
    {
        if (IsDressed())
        {
            m_MallControl.UndressGoodsUnit(this);
        }
        else
        {
            m_MallControl.DressGoodsUnit(this);
        }
    }

    void OnClickBuy()
    {
        m_MallControl.BuyMallGoods(this);
    }

    void OnClickDesire()
    {
        m_MallControl.DesireMallGoods(this);
    }
}
