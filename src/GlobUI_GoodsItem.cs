using System.Collections;
using UnityEngine;

/// <summary>
/// One reward or goods cell: icon, name, count and a VIP mark.
/// </summary>
public class GlobUI_GoodsItem : MonoBehaviour
{
    [SerializeField]
    private UILabel m_LabelName;
    [SerializeField]
    private UILabel m_LabelCount;
    [SerializeField]
    private GameObject m_VipMark;
    [SerializeField]
    private UISprite m_SpriteIcon;

    public bool IsVipReward
    {
        set { m_VipMark.SetActive(value); }
    }

    /// <summary>
    /// An item of the item table: its name and the count. The valid time is shown by owners that
    /// have a place for it (SigninUI_DayItem's valid time label).
    /// </summary>
    public IEnumerator InitGlobItem(ushort itemID, ushort count, int validTime)
    {
        CItemInfo info = StaticData.ItemDataMgr.GetByID(itemID);
        if (info != null)
        {
            SetGoods(info.m_strName, count);
        }
        else
        {
            Debug.LogError("GlobUI_GoodsItem: no item info of ID " + itemID);
            SetGoods(string.Empty, count);
        }
        yield break;
    }

    /// <summary>
    /// A value reward (gold, coins, experience, ...) with its icon from the atlas.
    /// </summary>
    public void InitGlobItem(ItemNumerical_Type type, int count, UIAtlas atlas)
    {
        m_SpriteIcon.atlas = atlas;
        if (type == ItemNumerical_Type.Money)
        {
            InitMoney(count);
        }
        else if (type == ItemNumerical_Type.MCoin)
        {
            InitMcoin(count);
        }
        else if (type == ItemNumerical_Type.MBCoin)
        {
            InitMbindcoin(count);
        }
        else
        {
            SetGoods(SystemTips.GetTipsContent("Goods_" + type.ToString()), count);
        }
    }

    public void InitMoney(int count)
    {
        SetGoods(SystemTips.GetTipsContent("Goods_Gold"), count);
    }

    public void InitMcoin(int count)
    {
        SetGoods(SystemTips.GetTipsContent("Goods_Mcoin"), count);
    }

    public void InitMbindcoin(int count)
    {
        SetGoods(SystemTips.GetTipsContent("Goods_MbindCoin"), count);
    }

    public void SetNameTextColor(Color color)
    {
        m_LabelName.color = color;
    }

    public void SetNameShadowStyle(Color color, UILabel.Effect effect)
    {
        m_LabelName.effectColor = color;
        m_LabelName.effectStyle = effect;
    }

    private void SetGoods(string name, int count)
    {
        m_LabelName.text = name;
        m_LabelCount.text = count.ToString();
    }
}
