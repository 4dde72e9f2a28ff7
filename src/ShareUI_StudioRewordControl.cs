/*
 * Builds the studio share activity page from AllActivityData.m_StudioShareActivitiInfo. It sets
 * the labels and buttons by open state and VIP status, then estimates how tall the description is
 * so the reward title sits beneath it. A coroutine then stacks one ShareUI_StudioRewardItem per
 * reward tier, using m_StudioRewardPos as a shared cursor. Each tier is placed at the cursor, and
 * the tier then calls SetStudioRewardPos to move the cursor down by its own height. Tier objects
 * are reused from a pool in the same way as the goods items inside each tier.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ShareUI_StudioRewordControl :MonoBehaviour {

    [SerializeField]
    ActivityCenterUI_Control m_Control;

    [SerializeField]
    UILabel m_ActiveTime;

    [SerializeField]
    UILabel m_ActiveTitle;

    [SerializeField]
    UILabel m_ActiveContent;

    [SerializeField]
    UILabel m_TitleReward;

    [SerializeField]
    Transform m_Parent;

    /// <summary>
    /// Only its y is recomputed on each init, from the description height; x and z keep their
    /// serialized values.
    /// </summary>
    [SerializeField]
    Vector3 m_OrgPosition;

    /// <summary>
    /// Running layout cursor: it is reset in InitChargeReward and decreased by each tier as it is
    /// filled.
    /// </summary>
    public Vector3 m_StudioRewardPos = Vector3.zero;

    [SerializeField]
    UIDraggablePanel m_RewardPanel;

    [SerializeField]
    UISimpleGrid m_RewardLevGrid;
    [SerializeField]
    GameObject m_RewardLevTitle;
    [SerializeField]
    GameObject m_RewardLevPrefab;

    [SerializeField]
    UIImageButton m_BtnGoToStudio;
    [SerializeField]
    UIImageButton m_BtnOpenVip;

    /// <summary>
    /// Pool of tier objects; entries below mOccupyCount are in use for the current layout.
    /// </summary>
    List<ShareUI_StudioRewardItem> m_RewardLevList = new List<ShareUI_StudioRewardItem>();

    CStudioShareActivity m_StudioShareInfo;
    int mOccupyCount = 0;

    
    /// <summary>
    /// Entry point. It returns without changes when the activity info is null, otherwise it sets up
    /// the header and ends by starting the tier coroutine.
    /// </summary>
    public void InitChargeReward(bool reposition)
    {
        CStudioShareActivityInfo sactInfo = AllActivityData.m_StudioShareActivitiInfo;
        if (sactInfo == null)
        {
            Debug.LogError("Init studio share ui failed.No data can be used.");
            return;
        }

        //开启活动后，对应的按钮开启，关闭时，按钮关闭
        string strOpen = string.Empty;
        if(sactInfo.m_ActivityOpen)
        {
            m_BtnGoToStudio.gameObject.SetActive(true);
            strOpen = SystemTips.GetTipsContent("ChargeReward_ActiveOpen");
        }
        else
        {
            m_BtnGoToStudio.gameObject.SetActive(false);
            strOpen = SystemTips.GetTipsContent("ChargeReward_ActiveClose");
        }

        // The open/close text goes in as the second array element, after an empty first element.
        m_ActiveTime.text = SystemTips.GetTipsContent("ChargeReward_ActiveState", new string[]{string.Empty,strOpen});

        m_ActiveTitle.text = sactInfo.m_StudioShareInfo.m_strTitle;
        m_ActiveContent.text = sactInfo.m_StudioShareInfo.m_strContent;

        //add title
        m_RewardLevGrid.AddItemToGrid(m_RewardLevTitle);
        m_RewardLevTitle.transform.localScale = new Vector3(1, 1, 1);

        //根据活动内容，调整活动内容UI
        float x = GlobalValue.s_UIFont.CalculatePrintedSize(m_ActiveContent.text,false, UIFont.SymbolStyle.None).x * m_ActiveContent.transform.localScale.x;

        int line = (Mathf.CeilToInt(x) / m_ActiveContent.lineWidth) * (int)m_ActiveContent.transform.localScale.y;

        m_OrgPosition.y = -line;

        // The cursor is reset here, so repeated inits lay tiers out from the same starting point.
        m_StudioRewardPos = m_OrgPosition;

        // The title sits below the cursor by 0.6 of its y scale.
        m_TitleReward.transform.localPosition = new Vector3(m_TitleReward.transform.localPosition.x, m_StudioRewardPos.y - m_TitleReward.transform.localScale.y * 0.6f, m_StudioRewardPos.z);

        Vector3 btnPos = m_BtnOpenVip.transform.localPosition;
        // Keeps the VIP button level with the title row.
        btnPos.y = m_TitleReward.transform.localPosition.y;
        m_BtnOpenVip.transform.localPosition = btnPos;


        //没开vip的时候显示
        if (NewPlayer.MainPlayer != null && NewPlayer.MainPlayer.RoleAttr != null)
        {
            m_BtnOpenVip.gameObject.SetActive(!NewPlayer.MainPlayer.RoleAttr.IsVIP);
        }

        StartCoroutine(this.SetRewardLevInfo(reposition));
    }

    /// <summary>
    /// Moves the cursor down by the tier's offset. For example, a cursor at -60 with an offset of
    /// 240 becomes -300.
    /// </summary>
    public void SetStudioRewardPos(Vector3 offset)
    {
        Vector3 pos = m_StudioRewardPos;
        pos.y -= offset.y;
        m_StudioRewardPos = pos;
    }

    /// <summary>
    /// 初始化奖励物品
    /// <param name="reposition">是否重新定位拖拽面板</param>
    /// </summary>
    IEnumerator SetRewardLevInfo(bool reposition)
    {
        // The counter is rewound before hiding so that all pooled tiers are hidden. Only the tiers
        // handed out again are shown.
        this.RecycleOccupyItem();
        this.HideAllItem();

        CStudioShareActivityInfo sactInfo = AllActivityData.m_StudioShareActivitiInfo;

        for (int i = 0; i < sactInfo.m_StudioShareInfo.m_RewordList.Count; ++i)
        {
            ShareUI_StudioRewardItem item = this.OccupyItem();
            if (item != null)
            {
                // Each tier is reparented and put at the current cursor before SetRewardLevItem
                // runs. Because tiers are filled one after another, each one sees the cursor
                // already moved by the tier before it.
                item.transform.parent = m_Parent;

                item.transform.localPosition = m_StudioRewardPos;
                item.transform.localScale = new Vector3(1, 1, 1);
                // Every entry of m_RewordList is cast to RewardItemStudio.
                IEnumerator itor = item.SetRewardLevItem((RewardItemStudio)sactInfo.m_StudioShareInfo.m_RewordList[i], this);
                while (itor.MoveNext())
                {
                    yield return null;
                }
                
            }
            else
            {
                Debug.LogError("Init studio share reward failed.No data can be used.");
            }
        }

        // The drag panel is reset only after all tiers are laid out, and only when the caller asks
        // for it.
        if(reposition)
        {
            m_RewardPanel.ResetPosition();
        }

    }

    void RecycleOccupyItem()
    {
        mOccupyCount = 0;
    }

    void HideAllItem()
    {
        for (int i = mOccupyCount; i < m_RewardLevList.Count; i++)
        {
            m_RewardLevList[i].gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Same reuse-or-instantiate pattern as the goods pool. A prefab without
    /// ShareUI_StudioRewardItem is destroyed and null is returned, which the caller logs.
    /// </summary>
    ShareUI_StudioRewardItem OccupyItem()
    {
        ShareUI_StudioRewardItem item = null;

        if (mOccupyCount < m_RewardLevList.Count)
        {
            item = m_RewardLevList[mOccupyCount];
            item.gameObject.SetActive(true);
            mOccupyCount++;
        }
        else
        {
            GameObject newItem = (GameObject)Instantiate(m_RewardLevPrefab,
                m_RewardLevPrefab.transform.position,
                m_RewardLevPrefab.transform.rotation);

            if (newItem != null)
            {
                item = newItem.GetComponent<ShareUI_StudioRewardItem>();

                if (item != null)
                {
                    m_RewardLevGrid.AddItemToGrid(newItem);

                    m_RewardLevList.Add(item);
                    mOccupyCount++;

                    GlobalFunc.SetFont(item.gameObject);
                }
                else
                {
                    Destroy(newItem);
                }
            }
        }

        return item;
    }

    /// <summary>
    /// Acts only when the current scene has a WorldScene. A New package type gets a download prompt
    /// instead.
    /// </summary>
    void OnClickStudioBtn()
    {

        if (CSceneBehaviour.Current != null)
        {
            WorldScene ws = CSceneBehaviour.Current.gameObject.GetComponent<WorldScene>();

            if (ws != null)
            {
                if (GlobalValue.s_PackageType == Package_Type.New)
                {

                    string tips = SystemTips.GetTipsContent("UpdateResource_DownTips", new string[] { string.Empty, GlobalValue.PackageSize });
                    TipsBoxControl.ShowYesNoTipsBox(tips, GlobalFunc.ShowDownloadPackage, null);
                    return;
                }
                else
                {
                    //判断是否开启
                    if (StaticData.SysMgr.m_StudioActivityTime == 0)
                    {
                        //关闭活动UI,关闭世界UI,打开工作室UI
                        UIMgr.HideUI(UIFlag.UI_ActivityCenter);
                        // The activity center is hidden, and the activity building is left before
                        // the studio creation building is entered.
                        ws.LeaveBuilding(UIFlag.UI_Activity);
                        ws.EnterBuilding(UIFlag.UI_Studio_Create);
                    }
                    else
                    {
                        string tips = SystemTips.GetTipsContent("Studio_NoActivity");
                        TipsBoxControl.ShowOKTipsBox(tips);
                    }



                }

            }
        }
    }


    void OnClickVipBtn()
    {
        // Opens the VIP window.
        UIMgr.ShowUISync(UIFlag.UI_VIP, null);
    }


}
