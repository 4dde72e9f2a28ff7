/*
 * Fills one mall share reward row and reports a vertical offset to the owning activity view.
 */
using UnityEngine;

public class ShareUI_MallRewardItem : MonoBehaviour
{
    [SerializeField]
    UILabel m_RewardTarget;

    [SerializeField]
    Color32 m_BtnColor;

    [SerializeField]
    UISimpleGrid m_RewardsGrid;

    [SerializeField]
    UILabel m_RewoardContect;

    [SerializeField]
    UISprite m_BackGround;

    ActivityUI_MallShare m_Control;
    [SerializeField]
    int m_OffectY = 60;
    public void SetRewardLevItem(RewardItemMall info, ActivityUI_MallShare control)
    {
        m_Control = control;
        // Effectively true for any non-empty description. With an empty one, the background is
        // hidden once and the content label is raised by 1.1 times the background's y scale. Later
        // calls skip this while the background stays disabled.
        if (info.m_nRewardDescription != string.Empty || info.m_nRewardDescription.Length > 1)
        {
            m_RewardTarget.text = info.m_nRewardDescription;
        }
        else if(m_BackGround.enabled)
        {
            m_RewardTarget.text = info.m_nRewardDescription;
            m_BackGround.enabled = false;
            m_RewoardContect.transform.localPosition = new Vector3(m_RewoardContect.transform.localPosition.x, m_RewoardContect.transform.localPosition.y + m_BackGround.transform.localScale.y*1.1f, m_RewoardContect.transform.localPosition.z);
        }
        
        m_RewoardContect.text = info.m_RewordShareStr;
        // For example, a cell height of 100 gives 80, and adding the default m_OffectY of 60 makes
        // y 140.
        Vector3 offect = new Vector3(0,1.0f *m_RewardsGrid.CellHeight* 0.8f);
        offect.y += m_OffectY;
        m_Control.SetMallRewardPos(offect);
    }
}
