using UnityEngine;

/// <summary>
/// One reward or goods cell: name, count and a VIP mark.
/// </summary>
public class GlobUI_GoodsItem : MonoBehaviour
{
    [SerializeField]
    private UILabel m_LabelName;
    [SerializeField]
    private UILabel m_LabelCount;
    [SerializeField]
    private GameObject m_VipMark;

    public bool IsVipReward
    {
        set { m_VipMark.SetActive(value); }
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
