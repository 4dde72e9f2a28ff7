/*
 * Shows a room-start loading panel with one slot per dancer and a random tip, using a show/hide
 * reference count. The first ShowStageLoading(true) fills slots from RoomData and maps each role
 * ID to its slot. Server progress messages then update the mapped slot, and the last hide clears
 * the mapping. The single instance lives across scenes and is reached statically.
 */
using System.Collections.Generic;
using UnityEngine;

public class Loading_StageCtrl : NetMonoBehaviour
{
    [SerializeField]
    private UILabel                             m_TipLabel;

    [SerializeField]
    private Loading_StageItem                 m_StageItem1;

    [SerializeField]
    private Loading_StageItem                 m_StageItem2;

    [SerializeField]
    private Loading_StageItem                 m_StageItem3;
    [SerializeField]
    private Loading_StageItem                 m_StageItem4;

    [SerializeField]
    private Transform                           m_ItemParentTran;
    private static Loading_StageCtrl            s_LoadingCtrl;
    private int                                 m_nInUsing = 0;   // 当前使用计数

    /// <summary>
    /// Number of slots filled by Refresh. ResetItems returns it to 0, and Refresh depends on that
    /// because it indexes m_stageItemList with it.
    /// </summary>
    private int                                 m_OccupyCount = 0;

    /// <summary>
    /// Maps role ID to slot; only roles listed here receive progress updates.
    /// </summary>
    private Dictionary<uint, Loading_StageItem> m_ProgressDic = new Dictionary<uint, Loading_StageItem>();

    private List<Loading_StageItem>             m_stageItemList = new List<Loading_StageItem>();


    void Awake()
    {
        s_LoadingCtrl = this;
        DontDestroyOnLoad(gameObject);
    }

    void OnDestroy()
    {
        s_LoadingCtrl = null;
    }

    // Use this for initialization
    void Start ()
    
    {
        GlobalFunc.SetFont(gameObject);

        // The order of this list sets the order in which dancers fill slots.
        m_stageItemList.Add(m_StageItem1);
        m_stageItemList.Add(m_StageItem2);
        m_stageItemList.Add(m_StageItem3);
        m_stageItemList.Add(m_StageItem4);


        // Registers OnGetProcessorResult for message id 5185, whose messages it casts to
        // GameMsg_S2C_LoadingStartRoomProgress.
        NetObserver.AddNetMsgProcessor(5185, new NetMsgProcessor(OnGetProcessorResult));

        gameObject.SetActive(false);
    }
    #region NetMsg
    void OnGetProcessorResult(GameMsgBase bMsg)
    {
        GameMsg_S2C_LoadingStartRoomProgress msg = (GameMsg_S2C_LoadingStartRoomProgress)bMsg;

        // Progress for a role without a slot, such as a skipped boss, is ignored.
        if (m_ProgressDic.ContainsKey(msg.m_nRoleID))
        {
            Loading_StageItem stageItem = m_ProgressDic[msg.m_nRoleID];
            stageItem.RefreshProgress(msg.m_nRate);
        }
    }
    #endregion
    public static void ShowStageLoading(bool bShow)
    {
        if (bShow)
            s_LoadingCtrl.ShowOne();
        else
            s_LoadingCtrl.HideOne();
    }

    void Refresh()
    {
        int iNumber = 0;

        // 刷新TIPS
        List<RoomPlayer> roomPlayerList=RoomData.GetRoomDancers();

        foreach(RoomPlayer player in roomPlayerList)
        {

            if (player == null)
                continue;
            
            //灯笼场景玩家
            if (RoomData.RoomType == CreateRoomType.Lantern && player.IsBoss)
                continue;

            // Takes the next free slot in list order.
            Loading_StageItem stageItem = m_stageItemList[m_OccupyCount++]; //mono脚本

            stageItem.ResetData();

            stageItem.RefreshName(player.RoleName);

            // Dictionary.Add throws if two dancers share a RoleID.
            m_ProgressDic.Add(player.RoleID, stageItem);
            iNumber++;
        }
        // Slots left over after the dancers are placed are hidden.
        for (int i = m_OccupyCount; i < m_stageItemList.Count; ++i)
        {
            Loading_StageItem stageItem = m_stageItemList[i]; //mono脚本
            stageItem.Hide();
        }
        Vector3 pos= m_ItemParentTran.localPosition;
        // Shifts the parent 75 units per empty slot; e.g. two dancers give x = (4-2)*75 = 150.
        pos.x = (4-iNumber)*75;
        m_ItemParentTran.localPosition= pos;


        string strTip = LoadingTipsMgr.GetTipRandom();
        // With no tip, the label is cleared rather than left showing only the prefix.
        if (!string.IsNullOrEmpty(strTip))
        {
            m_TipLabel.text = SystemTips.GetTipsContent("Loading_Tip") + SystemTips.GetTipsContent("All_Colon") + strTip;
        }
        else
            m_TipLabel.text = string.Empty;
    }

    void ResetItems()
    {
        m_OccupyCount = 0;
        m_ProgressDic.Clear();
    }


    void ShowOne()
    {
        if (m_nInUsing > 0)
            m_nInUsing++; // 仍然处于显示之中,只是增加显示计数
        else
        {
            gameObject.SetActive(true);
            m_nInUsing = 1;

            // Slots are filled only on the first show; nested shows keep the current layout.
            Refresh();
        }
    }

    void HideOne()
    {
        if (m_nInUsing > 0)
            m_nInUsing--;
        if (m_nInUsing <= 0)
        {
            gameObject.SetActive(false);

            // Clears slot state so the next first show starts again from slot 0.
            ResetItems();
        }
    }
}
