using UnityEngine;

/// <summary>
/// A wedding of the hall's record; a click on it shows the couple's bless card.
/// </summary>
public class WeddingHallUI_WeddingStatusItem : MonoBehaviour
{
    [SerializeField]
    private UILabel m_GroomName;

    [SerializeField]
    private UILabel m_BrideName;

    [SerializeField]
    private UILabel m_BlessingValue;

    [SerializeField]
    private WeddingHallUI_Control m_Control;

    private WeddingStatusItemInfo m_Info;

    public void SetInfo(WeddingStatusItemInfo info)
    {
        m_Info = info;
        m_GroomName.text = info.m_strGroomName;
        m_BrideName.text = info.m_strBrideName;
        m_BlessingValue.text = info.m_nBlessingValue.ToString();
    }

    void OnClick()
    {
        m_Control.RequestCoupleInfo(m_Info.m_nPairId);
    }
}
