using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The mall share activity's page in the activity window: its title and its reward levels, one
/// below the other, and a button to the mall where the photo is taken.
/// </summary>
public class ActivityUI_MallShare : MonoBehaviour
{
    [SerializeField]
    private UILabel m_lblTitle;

    [SerializeField]
    private Transform m_RewardRoot;

    [SerializeField]
    private GameObject m_RewardItemPrefab;

    private List<GameObject> m_RewardItems = new List<GameObject>();
    private Vector3 m_RewardPos = Vector3.zero;

    void OnEnable()
    {
        foreach (GameObject obj in m_RewardItems)
        {
            Destroy(obj);
        }
        m_RewardItems.Clear();
        m_RewardPos = Vector3.zero;

        CMallShareActivity shareInfo = AllActivityData.m_MallShareActivitiInfo.m_MallShareInfo;
        m_lblTitle.text = shareInfo.m_strTitle;
        foreach (RewardItemMall reward in shareInfo.m_ListRewardItem)
        {
            GameObject obj = (GameObject)Instantiate(m_RewardItemPrefab);
            obj.transform.parent = m_RewardRoot;
            obj.transform.localPosition = m_RewardPos;
            m_RewardItems.Add(obj);
            obj.GetComponent<ShareUI_MallRewardItem>().SetRewardLevItem(reward, this);
        }
    }

    /// <summary>
    /// The next reward level goes below the last by its height, offect.
    /// </summary>
    public void SetMallRewardPos(Vector3 offect)
    {
        m_RewardPos -= offect;
    }

    void OnClickGoShare()
    {
        UIMgr.ShowUISync(UIFlag.UI_Mall, UIFlag.UI_Activity, UIFlag.UI_Activity);
    }
}
