using System.Collections;
using UnityEngine;

/// <summary>
/// A row of the cart: the goods' icon, name and price, and a button that takes it out.
/// </summary>
public class CartUnit : MonoBehaviour
{
    /// <summary>
    /// An amount in each currency: PriceM is paid with M coins (Pt), PriceMbind with bound M
    /// coins (PtBind), PriceG with gold coins (Money).
    /// </summary>
    public class GoodsPrice
    {
        public uint PriceM = 0;
        public uint PriceMbind = 0;
        public uint PriceG = 0;
        public bool IsRebate = false;

        public GoodsPrice()
        {
        }

        public GoodsPrice(byte payType, uint price, bool isRebate)
        {
            if (payType == (byte)Money_Type.MB)
            {
                PriceM = price;
            }
            else if (payType == (byte)Money_Type.MBbind)
            {
                PriceMbind = price;
            }
            else if (payType == (byte)Money_Type.GoldCoin)
            {
                PriceG = price;
            }
            IsRebate = isRebate;
        }

        public static GoodsPrice operator +(GoodsPrice a, GoodsPrice b)
        {
            GoodsPrice sum = new GoodsPrice();
            sum.PriceM = a.PriceM + b.PriceM;
            sum.PriceMbind = a.PriceMbind + b.PriceMbind;
            sum.PriceG = a.PriceG + b.PriceG;
            sum.IsRebate = a.IsRebate || b.IsRebate;
            return sum;
        }

        /// <summary>
        /// The label shows the amounts that are not 0, in the order M, Mbind, gold, and each
        /// currency's icon shows while its amount does; "0" when all are. font and fScale place
        /// the icons beside their amounts, which is drawing.
        /// </summary>
        public void ToText(UILabel label, UIFont font, UISprite iconMB, UISprite iconMBbind, UISprite iconGold, float fScale)
        {
            string text = string.Empty;
            uint[] amounts = new uint[] { PriceM, PriceMbind, PriceG };
            UISprite[] icons = new UISprite[] { iconMB, iconMBbind, iconGold };
            for (int i = 0; i < amounts.Length; i++)
            {
                if (amounts[i] > 0)
                {
                    text += (text.Length > 0 ? " " : string.Empty) + amounts[i];
                }
                if (icons[i] != null)
                {
                    icons[i].gameObject.SetActive(amounts[i] > 0);
                }
            }
            label.text = text.Length > 0 ? text : "0";
        }
    }

    [SerializeField]
    private CartControl m_Cart;

    [SerializeField]
    private UISprite m_spriteIcon;

    [SerializeField]
    private UILabel m_lblName;

    [SerializeField]
    private UILabel m_lblOriginPrice;

    [SerializeField]
    private UILabel m_lblActualPrice;

    [SerializeField]
    private UISprite m_iconMB;

    [SerializeField]
    private UISprite m_iconMBbind;

    [SerializeField]
    private UISprite m_iconGlodCoin;

    private MallGood m_Good = null;
    private GoodsPrice m_OriginGoodsPrice = new GoodsPrice();
    private GoodsPrice m_ActualGoodsPrice = new GoodsPrice();

    public GoodsPrice OriginGoodsPrice
    {
        get { return m_OriginGoodsPrice; }
    }

    public GoodsPrice ActualGoodsPrice
    {
        get { return m_ActualGoodsPrice; }
    }

    /// <summary>
    /// Loads the icon's atlas, which the cart releases when it closes.
    /// </summary>
    public IEnumerator Init(MallGood good)
    {
        m_Good = good;
        m_OriginGoodsPrice = new GoodsPrice(good.m_nPayType, good.m_nPrice, good.IsRebate);
        m_ActualGoodsPrice = new GoodsPrice(good.m_nPayType, good.ActualPrice, false);

        m_lblName.text = good.m_ItemInfo.m_strName;
        m_ActualGoodsPrice.ToText(m_lblActualPrice, m_lblActualPrice.font, m_iconMB, m_iconMBbind, m_iconGlodCoin, 1f);
        if (good.IsRebate)
        {
            m_OriginGoodsPrice.ToText(m_lblOriginPrice, m_lblOriginPrice.font, null, null, null, 1f);
        }
        else
        {
            m_lblOriginPrice.text = string.Empty;
        }

        IEnumerator itor = UIAtlasLoader.LoadUIAtlasAsync(good.m_ItemInfo.m_strAtlas);
        while (itor.MoveNext())
        {
            yield return null;
        }
        m_spriteIcon.atlas = UIAtlasLoader.GetUIAtlas(good.m_ItemInfo.m_strAtlas);
        m_spriteIcon.spriteName = good.m_ItemInfo.m_strIcon;
    }

    void OnClickDelete()
    {
        m_Cart.DeleteCartGoods(m_Good.m_nType);
    }
}
