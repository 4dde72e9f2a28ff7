/*
 * One row of the blessing rank list. SetRankInfo fills the labels and keeps the row's entry along
 * with the shared option list. A click then opens that list beside this row for the stored entry.
 * ClearItem drops both references, so later clicks do nothing.
 */
using UnityEngine;
using GameMessage_Define;

public class WeddingHallUI_RankingItem : MonoBehaviour
{
    [SerializeField]
    private UILabel m_RankId;

    [SerializeField]
    private UILabel m_GroomName;

    [SerializeField]
    private UILabel m_BrideName;

    [SerializeField]
    private UILabel m_BlessingValue;

    private WeddingHallUI_RankingOptionList m_OptionList;
    private BlessingRankItemInfo m_rankItemInfo;
	
	void Start () 
    {
        GlobalFunc.SetFont(gameObject);
	}

    public void SetRankInfo(BlessingRankItemInfo rankItemInfo, WeddingHallUI_RankingOptionList optionList)
    {
        m_rankItemInfo = rankItemInfo;
        m_OptionList = optionList;

        // D3 pads the rank to at least three digits: 7 becomes 007, and 1234 stays 1234.
        m_RankId.text = rankItemInfo.m_nRankId.ToString("D3");
        m_GroomName.text = rankItemInfo.m_strGroomName;
        m_BrideName.text = rankItemInfo.m_strBrideName;
        m_BlessingValue.text = rankItemInfo.m_nBlessingValue.ToString();
    }

    void OnClickShowOption()
    {
        // The option list is positioned against this row's transform.
        if (m_OptionList != null)
        {
            m_OptionList.ShowOptions(transform, m_rankItemInfo);
        }
    }

    public void ClearItem()
    {
        m_OptionList = null;
        m_rankItemInfo = null;
    }
}
