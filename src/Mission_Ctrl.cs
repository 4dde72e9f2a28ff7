/*
 * Drives the mission window: it shows mission kinds, the missions of the selected kind, one
 * mission's details and rewards, and tutorial guide arrows. Opening the window hides every panel
 * and asks the server for the state of all known quests. The state reply refreshes each kind tab,
 * picks a kind, rebuilds the mission list, selects a mission and only then shows the panels again.
 * Claiming a reward sends a request; a successful reply asks for the quest list again, and that
 * reply requests states once more, so the whole view is rebuilt. The open kind and selected
 * mission live in two fields that every path reads and resets.
 */
using System.Collections.Generic;
using EKindType = QuestData.EKindType;
using UnityEngine;
using QuestEditor.LogicScripts;
using QuestEditor.LogicScripts.NsytWorld;
using System.Collections;
using System;

public class Mission_Ctrl : UIWnd
{

	#region UI

	[SerializeField] private Mission_KindGroup m_KindGroup;
	[SerializeField] private Mission_DataPart m_DataPart;
	[SerializeField] private Mission_RewardList m_RewardPart;
	[SerializeField] private Mission_ItemList m_ItemList;
	// new guide part
	[SerializeField] private Camera m_MainCamera;
	[SerializeField] private Transform m_NewGuideRewardDock;
	[SerializeField] private Transform m_NewGuideCloseDock;
	[SerializeField] private Transform m_NewGuideRewardTL, m_NewGuideRewardBR;
	[SerializeField] private Transform m_NewGuideCloseTL, m_NewGuideCloseBR;
	[SerializeField] private Transform m_NewGuideScrollUpDock;
	[SerializeField] private Transform m_NewGuideScrollUpTL, m_NewGuideScrollUpBR;
	[SerializeField] private Transform m_NewGuideScrollDownDock;
	[SerializeField] private Transform m_NewGuideScrollDownTL, m_NewGuideScrollDownBR;
	#endregion UI

	/// <summary>
	/// Zero means no mission is selected; several paths set it to 0 so the next selection is not
	/// ignored by the repeat check in Click_ItemNode.
	/// </summary>
	private	ushort	m_nCurMissionID;
	/// <summary>
	/// EKindType.MAX means no kind is open; OnMsg_StateChange replaces it with the manager's
	/// default kind.
	/// </summary>
	private	QuestData.EKindType		m_eCurOpenKind = EKindType.MAX;

	#region CompList

	/// <summary>
	/// Handlers are registered once here, not on each show, and the kind tabs are built once.
	/// </summary>
	void Start ()
	{
		Init();
	}

	public override void  OnShowWnd( WndData wndData )
	{
		// Panels stay hidden until OnMsg_StateChange has rebuilt them from the server's answer.
		EnableAll(false);
		Send_GetMissionState();

        base.OnShowWnd(wndData);
	}
	
	/// <summary>
	/// Returns the pooled mission and reward nodes, so the next show starts with empty lists.
	/// </summary>
	public override void OnHideWnd ()
	{
		m_ItemList.FreeAll();
		m_RewardPart.FreeAll();

		base.OnHideWnd();
	}

	#endregion // CompList

    public Mission_ItemList     GetListNode()
    {
        return  m_ItemList;
    }

	public void					OnClick_KindNode ( GameObject gameObj )
	{
		Mission_KindNode kindNode = gameObj.GetComponent<Mission_KindNode>();
		if (kindNode == null)
		{
			Debug.LogError("[Error] OnClick_KindNode Kind Node Error! No Script! Click It! GameObj :" + gameObj);
			return;
		}

	    // Clicking the kind that is already open does nothing, which keeps the selected mission.
	    if (kindNode.KindType == m_eCurOpenKind)
	    {
	        return;
	    }

	    if (kindNode.KindType != m_eCurOpenKind)
	    {
	        // Clearing the selection makes Click_KindNode select the first mission of the new
	        // kind.
	        m_nCurMissionID = 0;
	    }

        Click_KindNode(kindNode.KindType);
	}

	void						Click_KindNode( QuestData.EKindType eKindType )
	{
		m_eCurOpenKind = eKindType;
		Refresh_ItemList( eKindType );
		// A selection kept by the caller is left alone; only a cleared one falls back to the first
		// mission in the kind's list.
		if (m_nCurMissionID == 0)
		{
			List<ushort> listMissionKind = QuestData.Get_KindList( eKindType );
			if (listMissionKind != null && listMissionKind.Count > 0)
			{
				Click_ItemNode( listMissionKind[0]  );
			}
		}
		m_KindGroup.TurnLight( eKindType, true);
	}

	public void					OnClick_ItemNode ( GameObject gameObj )
	{
		Mission_ItemNode itemNode = gameObj.GetComponent<Mission_ItemNode>();
		if (itemNode == null)
		{
			Debug.LogError("[Error] OnClick_ItemNode Item Node Error! No Script! Click It! GameObj :" + gameObj);
			return;
		}
		Click_ItemNode( itemNode.MissionID );
	}

	/// <summary>
	/// Both the server record and the local document must exist, or nothing changes. A mission that
	/// is already selected is ignored after those checks, so callers that need a redraw set
	/// m_nCurMissionID to 0 first.
	/// </summary>
	public void					Click_ItemNode( ushort nMissionID )
	{
		// get quest server & local data
	    QuestItem qItem = QuestData.GetQuestByID(nMissionID);
	    if (qItem == null)
	    {
	        Debug.LogError("[Error] No Mission ServerData " + nMissionID);
	        return;
	    }
	    CQuestDocNew questDocNew = QuestData.GetLocalDataByID(nMissionID);
	    if (questDocNew == null)
	    {
	        Debug.LogError("[Error] No Mission LocalData " + nMissionID);
	        return;
	    }

	    if (m_nCurMissionID == nMissionID)
		{
			return;
		}
		m_nCurMissionID = nMissionID;

		// show data
        StopCoroutine("Refresh_RewardPart");
        // The coroutine is started by name so the StopCoroutine call above, also by name, can
        // cancel a reward build that is still running for the previous mission.
        StartCoroutine("Refresh_RewardPart", nMissionID);
	    Set_DataPart(qItem, questDocNew);
		Set_ListNodeLight( nMissionID, true);

	    // Rechecks the guide arrow for the new selection, using the mission's current server
	    // state.
	    ShowNewGuideArrow(nMissionID, qItem.m_nState, m_eCurOpenKind);
	}

    /// <summary>
    /// Sends a reward request for the selected mission; the answer arrives in OnMsg_GetReward.
    /// </summary>
    public void                 OnClick_GetReward()
    {
        GameMsg_C2S_GetReward     msg     = new GameMsg_C2S_GetReward();
        msg.m_nQuestID = m_nCurMissionID;

        MainLogic.SendMsg(msg);
    }

    /// <summary>
    /// Resetting both fields means the next show starts with no kind or mission, so
    /// OnMsg_StateChange falls back to the default kind.
    /// </summary>
    public void                 OnClick_Close()
    {
        m_nCurMissionID = 0;
        m_eCurOpenKind = EKindType.MAX;

        HideNewGuideArrow();
        UIMgr.HideUI(UIID);
    }

    /// <summary>
    /// Creates one tab for every kind value from 0 up to, but not including, EKindType.MAX, each
    /// labelled by QuestData.SwitchKindName.
    /// </summary>
    public void                 Refresh_KindList()
    {
        List<EKindType> listKindType = new List<EKindType>();
        List<string> listString = new List<string>();
        EKindType eKindType = EKindType.MAX;
        for (int i = 0; i < (int) EKindType.MAX; i++)
        {
            eKindType = (EKindType) i;
            listKindType.Add(eKindType);
            listString.Add(QuestData.SwitchKindName(eKindType));
        }
        m_KindGroup.CreateKinds(listKindType, listString);
    }

    /// <summary>
    /// Fills the reward panel in a fixed order: normal values, normal items, VIP values, VIP items.
    /// Item creation is stepped through its enumerator with one frame yielded per step, so a long
    /// item list is spread over several frames.
    /// </summary>
    private IEnumerator         Refresh_RewardPart( ushort nMissionID )
    {
		m_RewardPart.gameObject.SetActive(true);

	    // Called with a count of zero before the new rewards are added.
	    SaveNecessaryRewardNodeAndDeleteOther( 0 );

        m_RewardPart.AddRewardBegin();

	    // Reward value list
	    List<Quest_Reward_Type> listRewardNormalTypes;
	    List<int> listRewardNormalValues;
	    if (QuestData.GetMissionRewardList_Numerical(nMissionID, false, out listRewardNormalTypes, out listRewardNormalValues))
	    {
	        m_RewardPart.Create_Value(listRewardNormalValues, listRewardNormalTypes);
	    }

	    // Item value list
	    List<CQuestItem> listRewardNormalItems;
	    if (QuestData.GetMissionRewardList_Item(nMissionID, false, out listRewardNormalItems))
	    {
            if (listRewardNormalItems != null && listRewardNormalItems.Count != 0)
            {
                // The false argument marks normal items; the VIP pass below passes true.
                IEnumerator itor = m_RewardPart.Create_Item(listRewardNormalItems, false);
                while (itor.MoveNext() )
                {
                    yield return null;
                }
            }
	    }

	    // Reward Vip Value list
	    List<Quest_Reward_Type> listRewardVipTypes;
	    List<int> listRewardVipValues;
	    if ( QuestData.GetMissionRewardList_Numerical(nMissionID, true, out listRewardVipTypes, out listRewardVipValues) )
	    {
	        m_RewardPart.Create_Value(listRewardVipValues, listRewardVipTypes);
	    }

	    // reward vip item list
	    List<CQuestItem> listRewardVipItems;
	    if (QuestData.GetMissionRewardList_Item(   nMissionID, true, out listRewardVipItems) )
	    {
            if (listRewardVipItems != null && listRewardVipItems.Count != 0)
            {
                IEnumerator itor = m_RewardPart.Create_Item(listRewardVipItems, true);
                while (itor.MoveNext())
                {
                    yield return null;
                }
            }
	    }

    }

    public void                 SaveNecessaryRewardNodeAndDeleteOther( int nNeedCount )
    {
        m_RewardPart.FreeEmptyItemNode(nNeedCount);
    }

	public void					SaveNecessaryItemNodeAndDeleteOther( int nNeedCount )
	{
		m_ItemList.FreeEmptyItemNode(nNeedCount);
	}

	/// <summary>
	/// Progress is total completed count over total required count across every target. Targets at
	/// 2 of 5 and 3 of 5 give 5 / 10 = 0.5. With no targets the rate stays 0.
	/// </summary>
	private	void				Set_DataPart(QuestItem questItem, CQuestDocNew questDocNew)
	{
	    float nRate = 0;
	    float curCount = 0;
	    float nReqCount = 0;

        if( questItem.m_listTarget.Count != 0 )
        {
            for (int i = 0; i < questItem.m_listTarget.Count; i++)
            {
                curCount += questItem.m_listTarget[i].m_nCompleteCount;
                nReqCount += questItem.m_listTarget[i].m_nRequireCount;
            }
            nRate = (curCount / nReqCount);
        }
       
		// A mission whose reward can be claimed always shows a full bar, whatever the target
		// counts say.
		if ( (int)QuestState.Quest_MissionCanGet == (int)questItem.m_nState )
		{
		    nRate = 1;
		}

		m_DataPart.Set_DataPart(
			questDocNew.BaseInfo.Name,
			questDocNew.BaseInfo.Description,
            GetQuestConditionString( questDocNew, questItem ),
            nRate,
		    (QuestState)questItem.m_nState );
        m_DataPart.gameObject.SetActive(true);
	}

    public void                 Set_ListNodeLight( ushort nMissionID, bool isLight )
    {
        m_ItemList.TurnLight(nMissionID, isLight);
    }

    public void                 ResetItemState(ushort id, QuestState qState)
    {
        if (m_ItemList == null )
        {
            Debug.LogError("ResetItemState Item List == null");
            return;
        }
        m_ItemList.ResetItemState(id, qState);
    }

    public void EnableAll(bool isEnable)
    {
        m_DataPart.gameObject.SetActive(isEnable);
        m_RewardPart.gameObject.SetActive(isEnable);
        m_ItemList.gameObject.SetActive(isEnable);
    }
    #region NetLogic

    /// <summary>
    /// Each handler is bound to a fixed message id; the casts inside the handlers show which reply
    /// each one expects.
    /// </summary>
    void Init()
    {
        NetObserver.AddNetMsgProcessor(1543, new NetMsgProcessor(OnMsg_GetQuestList));
        NetObserver.AddNetMsgProcessor(1557, new NetMsgProcessor(OnMsg_StateChange));
        NetObserver.AddNetMsgProcessor(1545, new NetMsgProcessor(OnMsg_AcceptQuest));
        NetObserver.AddNetMsgProcessor(1544, new NetMsgProcessor(OnMsg_GetReward));
        Refresh_KindList();
    }

	public void					OnMsg_AcceptQuest(GameMsgBase msg)
	{
		GameMsg_S2C_AcceptQuestResult		res = (GameMsg_S2C_AcceptQuestResult)msg;

		if (res == null)
		{
			Debug.LogError("[Error] OnMsg_AcceptQuest Msg == NULL");
			return;
		}

		// refresh kind state
		QuestData.EKindType eKind = QuestData.GetMissionKindTypeByID(res.m_nQuestID);
		// The list is rebuilt only when the accepted quest belongs to the kind on screen.
		if ( eKind == m_eCurOpenKind )
		{
			Refresh_ItemList( m_eCurOpenKind );

		}

		// Uses the state carried in the reply rather than the cached quest record.
		ShowNewGuideArrow(res.m_nQuestID, res.m_nState, m_eCurOpenKind);
	}

	void OnMsg_StateChange(GameMsgBase msg)
	{
		GameMsg_S2C_GetQuestStateRes		res = (GameMsg_S2C_GetQuestStateRes) msg;


		// After OnClick_Close or on first open no kind is set, so the manager's default kind is
		// used.
		if (m_eCurOpenKind == EKindType.MAX)
		{
			m_eCurOpenKind = MissionCtrlManage.Instance.DEFAULT_KIND;
		}
		// Cleared so Click_KindNode reselects the first mission and redraws it even if it was
		// already selected.
		m_nCurMissionID = 0;

		EKindType eFirstKind = EKindType.MAX;
		// Each kind tab is marked as having missions or not and as having a finished mission or
		// not. The first non-empty kind in enum order is kept as a fallback; it stays
		// EKindType.MAX when every kind is empty.
		for (int i = 0; i < (int) EKindType.MAX; i++)
		{
			EKindType eKind = (EKindType) i;
			int nCount = QuestData.Get_KindList( eKind ).Count;
			m_KindGroup.RefreshKindState( eKind, !(nCount == 0), QuestData.HasMissionFinishInKind( eKind ) );
			if (nCount !=0 && eFirstKind == EKindType.MAX)
			{
				eFirstKind = eKind;
			}
		}
		

		// If the open kind has no missions, the first non-empty kind is opened instead.
		if (QuestData.Get_KindList(m_eCurOpenKind).Count == 0)
		{
			Click_KindNode( eFirstKind );
		}
		else
		{
			Click_KindNode( m_eCurOpenKind );
		}
		// A result of 1, the same value for which ShowNewGuideArrow shows the scroll-up arrow,
		// resets the kind group's scroll position; 0 and 2 change nothing here.
		int nCKIND = m_KindGroup.CheckKindNodeInView( eFirstKind);
		switch ( nCKIND )
		{
			case 0:
				
				break;
			case 1:
				m_KindGroup.ResetPosition();
				break;
			case 2:
		
				break;
		}
        
		// kind state
		foreach (KeyValuePair<ushort, ushort> questState in res.m_QuestState)
		{
			// Only quests that have a node in the current list are updated; states for other kinds
			// are skipped.
			if (m_ItemList.CheckMissionInList(questState.Key))
			{
				ResetItemState(questState.Key, (QuestState)questState.Value);
			}
		}

		// Panels hidden in OnShowWnd become visible only once the view has been rebuilt.
		EnableAll( true );
	}

    /// <summary>
    /// Any non-zero result shows an error tip and leaves the view as it is.
    /// </summary>
    public void                 OnMsg_GetReward(GameMsgBase msg)
    {
        GameMsg_S2C_GetQuestRewardResult res = (GameMsg_S2C_GetQuestRewardResult)msg;

        if ( res.m_nResult != 0 )		// failed
        {
            TipsBoxControl.ShowOKTipsBox( SystemTips.GetTipsContent("Quest_HaveRewardError") );
            return;
        }

        // Clearing the selection and asking for the quest list leads, through OnMsg_GetQuestList,
        // to a fresh state request and a full rebuild.
        m_nCurMissionID = 0;
        Send_GetMissionList();

        // The arrow is evaluated as if the quest's reward had been taken, before the rebuild
        // arrives.
        ShowNewGuideArrow(res.m_nQuestID, (byte)QuestState.HaveAward, m_eCurOpenKind);

        PopWnd_RewardWithVip( res.m_nQuestID );
    }

	/// <summary>
	/// Any quest list reply is followed by a state request for all quests.
	/// </summary>
	public void					OnMsg_GetQuestList(GameMsgBase msg)
	{
		Send_GetMissionState();
	}

	public void					Send_GetMissionList()
	{
		GameMsg_C2S_GetQuestList      msg = new GameMsg_C2S_GetQuestList();

		// list online missions info	
		MainLogic.SendMsg(msg);
	}

	void						Send_GetMissionState()
	{
		Send_GetMissionState(null);
	}

	/// <summary>
	/// A null list means every quest id known to QuestData is sent.
	/// </summary>
	void						Send_GetMissionState( List<ushort>	listIDs )
	{
		if (listIDs == null)
		{
			listIDs = new List<ushort>();
			QuestData.GetQuests(ref listIDs);       
		}

		GameMsg_C2S_GetQuestState       msg = new GameMsg_C2S_GetQuestState();
		msg.m_QuestIDList.AddRange(listIDs);
		MainLogic.SendMsg(msg);
	}


    public void                 Send_GetReward()
    {
        GameMsg_C2S_GetReward msg = new GameMsg_C2S_GetReward();
        msg.m_nQuestID = m_nCurMissionID;
        MainLogic.SendMsg(msg);
    }

    #endregion NetLogic

    #region Refresh

    /// <summary>
    /// The list's kind is set before the ID list is checked, so a null list still updates it.
    /// </summary>
    void						Refresh_ItemList( EKindType eKindType )
	{
		m_ItemList.m_eKindType = eKindType;
		List<ushort>      listMissionIDs = QuestData.Get_KindList( eKindType );

        if (listMissionIDs == null)
        {
            Debug.LogWarning("[Warning]Mission ID List == NULL " + eKindType);
            return;
        }


        // Nodes beyond the new mission count are hidden and reset; those below it are reused by
        // the Create call below.
        SaveNecessaryItemNodeAndDeleteOther( listMissionIDs.Count );

		List<ushort>					lsMissionIDs = new List<ushort>();
		List<string>					lsStrings = new List<string>();
        List<QuestState>					lsQuestState = new List<QuestState>();
		for ( int i =0; i < listMissionIDs.Count; i++ )
		{
		    CQuestDocNew cnew = QuestData.GetLocalDataByID( listMissionIDs[i] );
            // A missing local or server record stops the build at that mission, so
            // m_ItemList.Create is never called.
            if (cnew == null)
            {
                Debug.LogError("[Error] No Mission LocalData " + listMissionIDs[i]);
                return;
            }
			QuestItem qtemp = QuestData.GetQuestByID( listMissionIDs[i] );
            if (qtemp == null)
            {
                Debug.LogError("[Error] No Mission ServerData " + listMissionIDs[i]);
                return;
            }
            lsMissionIDs.Add(listMissionIDs[i]);
			lsStrings.Add(cnew.BaseInfo.Name);
            lsQuestState.Add((QuestState)qtemp.m_nState);
		}
		
		// The three lists are parallel: same index, same mission.
		m_ItemList.Create( lsMissionIDs, lsStrings, lsQuestState);
	}

    /// <summary>
    /// Walks every completion type from Quest_Complete_None up to, but not including,
    /// Quest_Complete_MAX, appends each present condition's text followed by the single separator,
    /// then replaces the trailing separator with the closing text. With a separator of ";"
    /// conditions A and B give "A;B;", then "A;B" plus the closing text. No conditions give an
    /// empty string.
    /// </summary>
    public string GetQuestConditionString(CQuestDocNew qDoc, QuestItem qItem)
    {
        string strCondition = String.Empty;
        string strSingleEnd = CompleteString.Instance.cs_End;
        string strConditionTotalEnd = CompleteString.Instance.cs_EndAll;
        for (Quest_Complete_Type eCom = Quest_Complete_Type.Quest_Complete_None; eCom < Quest_Complete_Type.Quest_Complete_MAX; ++eCom)
        {
            IQuestComplete iCom = qDoc.GetComplete(eCom);
            if (iCom == null)
            {
                continue;
            }
            strCondition += iCom.GetCompleteString(qItem);
            strCondition += strSingleEnd;
        }
        if (!String.IsNullOrEmpty(strCondition))
        {
            // TrimEnd treats the separator as a set of characters, so it removes any run of those
            // characters at the end, including matching characters at the end of the last
            // condition's text.
            strCondition = strCondition.TrimEnd(strSingleEnd.ToCharArray()) + strConditionTotalEnd;
        }
        return  strCondition;
    }

    /// <summary>
    /// Builds the reward popup from the mission's normal and VIP rewards. The boolean results of
    /// the lookups are ignored and each list is null-checked instead.
    /// </summary>
    private void                PopWnd_RewardWithVip(ushort nMissionID)
    {

        string strTitle = SystemTips.GetTipsContent("RewardWithVip_Title");
        string strContent = SystemTips.GetTipsContent("RewardWithVip_Content");
        byte nMaxBuyCount = 6;

        // item normal
        List<int> rewardValues;
        List<Quest_Reward_Type> rewardTypes;
        QuestData.GetMissionRewardList_Numerical(nMissionID, false, out rewardTypes, out rewardValues);
        List<CQuestItem> rewardItems;
        QuestData.GetMissionRewardList_Item(nMissionID, false, out rewardItems);

        // value Vip
        List<int> rewardValuesVip;
        List<Quest_Reward_Type> rewardTypesVip;
        QuestData.GetMissionRewardList_Numerical(nMissionID, true, out rewardTypesVip, out rewardValuesVip);
        List<CQuestItem> rewardItemsVip;
        QuestData.GetMissionRewardList_Item(nMissionID, true, out rewardItemsVip);

        RewardWithVipWndParam wndParam = new RewardWithVipWndParam(strTitle, strContent, nMaxBuyCount);

        List<RewardItemAndMoney> param = new List<RewardItemAndMoney>();

        // Numerical rewards are read by matching index, so the type and value lists are expected
        // to be the same length.
        RewardItemAndMoney item = new RewardItemAndMoney();
        if (rewardTypes != null && rewardValues != null)
        {
            for (int i = 0; i < rewardTypes.Count;i++ )
            {
                item.AddNumericalReward(QuestData.GetItemTypeFromRewardType(rewardTypes[i]), rewardValues[i]);
            }
        }

        if (rewardItems != null)
        {
            item.m_ListRewardItems = QuestData.TurnMissionRewardToCommonItem(rewardItems);
        }
        // Reward type 0 is the normal entry and 1 the VIP entry; an entry with nothing in it is
        // left out, so the popup may get zero, one or two entries.
        if (!item.IsEmpty())
        {
            item.m_nRewardType = 0;
            param.Add(item);
        }

        RewardItemAndMoney itemVip = new RewardItemAndMoney();
        if (rewardTypesVip != null && rewardValuesVip != null)
        {
            for (int i = 0; i < rewardTypesVip.Count; i++)
            {
                itemVip.AddNumericalReward(QuestData.GetItemTypeFromRewardType(rewardTypesVip[i]), rewardValuesVip[i]);
            }
        }

        if (rewardItemsVip != null)
        {
            itemVip.m_ListRewardItems = QuestData.TurnMissionRewardToCommonItem(rewardItemsVip);
        }
        if (!itemVip.IsEmpty())
        {
            itemVip.m_nRewardType = 1;
            param.Add(itemVip);
        }

        wndParam.SetReward(param);

        // The popup is shown through UIMgr.ShowUISync with the assembled parameters.
        UIMgr.ShowUISync(UIFlag.UI_RewardWithVip, wndParam);
    }

    #endregion Refresh

    #region NewGuide
    /// <summary>
    /// Re-evaluates the guide arrow for the selected mission in the open kind; logs an error if
    /// that mission has no server record.
    /// </summary>
    public void ScrollKind()
    {

        QuestItem qItem = QuestData.GetQuestByID(m_nCurMissionID);
        if (qItem == null)
        {
            Debug.LogError("[Error] No Mission ServerData in Kind Scroll " + m_nCurMissionID);
            return;
        }
        ShowNewGuideArrow(m_nCurMissionID, qItem.m_nState, m_eCurOpenKind);
    }

    /// <summary>
    /// Returns the first kind, in enum order and skipping the current one, whose list holds the
    /// guide quest while that quest is claimable or accepted; EKindType.MAX means none.
    /// </summary>
    private EKindType CheckOtherKindHasNewGuide(EKindType eCurKind)
    {
        for (int i = 0; i < (int)EKindType.MAX; i++)
        {
            if (i == (int)eCurKind)
            {
                continue;
            }
            List<ushort> listMissionKind = QuestData.Get_KindList((EKindType)i);
            // Get_KindList's result is used without a null check here.
            if (listMissionKind.Contains(NewGuideData.m_GuideQuestID))
            {
                QuestItem qItem = QuestData.GetQuestByID(NewGuideData.m_GuideQuestID);
                if (qItem.m_nState == (byte)QuestState.Quest_MissionCanGet ||
                    qItem.m_nState == (byte)QuestState.Quest_MissionAccept)
                {
                    return (EKindType)i;
                }
            }
        }
        return EKindType.MAX;
    }

    /// <summary>
    /// When the guide quest sits in another kind, the arrow points at that kind's tab if
    /// CheckKindNodeInView returns 0, or at the scroll-up or scroll-down control for 1 or 2.
    /// Otherwise the arrow is chosen for the given mission.
    /// </summary>
    private void ShowNewGuideArrow(ushort questid, byte state, EKindType curType)
    {
        EKindType find = CheckOtherKindHasNewGuide(curType);
        if (find == EKindType.MAX)
        {
            ShowNewGuideArrow_Mission(questid, state);
        }
        else
        {
            int nCKIND = m_KindGroup.CheckKindNodeInView(find);
            switch (nCKIND)
            {
                case 0:
                    ShowNewGuideArrow_Kind(find);
                    break;
                case 1:
                    ShowNewGuideArrow_Scroll(true);
                    break;
                case 2:
                    ShowNewGuideArrow_Scroll(false);
                    break;
            }
        }
    }

    /// <summary>
    /// The two corner transforms are projected to screen space with the main camera and passed with
    /// the dock to the arrow control.
    /// </summary>
    private void ShowNewGuideArrow_Scroll(bool isUp)
    {
        Transform trans = null;
        Vector3 tl, br;
        if (isUp)
        {
            trans = m_NewGuideScrollUpDock;
            tl = m_MainCamera.WorldToScreenPoint(m_NewGuideScrollUpTL.position);
            br = m_MainCamera.WorldToScreenPoint(m_NewGuideScrollUpBR.position);
        }
        else
        {
            trans = m_NewGuideScrollDownDock;
            tl = m_MainCamera.WorldToScreenPoint(m_NewGuideScrollDownTL.position);
            br = m_MainCamera.WorldToScreenPoint(m_NewGuideScrollDownBR.position);
        }

        GuideArrowControl.AttachGuideArrow(trans, GuideArrowDir.R2L, tl, br);
    }

    /// <summary>
    /// Nothing happens if the kind group has no node for that kind.
    /// </summary>
    private void ShowNewGuideArrow_Kind(EKindType curType)
    {
        Mission_KindNode kindNode = m_KindGroup.GetKindNode(curType);
        if (kindNode == null) return;

        Vector3 tl = m_MainCamera.WorldToScreenPoint(kindNode.NewGuideTL.position);
        Vector3 br = m_MainCamera.WorldToScreenPoint(kindNode.NewGuideBR.position);
        GuideArrowControl.AttachGuideArrow(kindNode.NewGuideDock, GuideArrowDir.R2L, tl, br);
    }

    /// <summary>
    /// Only the guide quest gets an arrow. A claimable quest points at the reward button from
    /// above. An accepted or completable quest points at the close button from the left. In
    /// blocking guide mode the target's screen corners are also passed; otherwise only the dock is
    /// given.
    /// </summary>
    private void                ShowNewGuideArrow_Mission(ushort questid, byte state)
    {
        // show new guide arrow
        if (questid == NewGuideData.m_GuideQuestID)
        {
            // Any other state, or any other quest, leaves the current arrow in place.
            if (state == (byte)QuestState.Quest_MissionCanGet)
            {
                if (NewGuideData.m_GuideBlocking)
                {
                    Vector3 tl = m_MainCamera.WorldToScreenPoint(m_NewGuideRewardTL.position);
                    Vector3 br = m_MainCamera.WorldToScreenPoint(m_NewGuideRewardBR.position);
                    GuideArrowControl.AttachGuideArrow(m_NewGuideRewardDock, GuideArrowDir.T2B, tl, br);
                }
                else
                {
                    GuideArrowControl.AttachGuideArrow(m_NewGuideRewardDock, GuideArrowDir.T2B);
                }
            }
            else if (state == (byte)QuestState.Quest_MissionCanFinish || state == (byte)QuestState.Quest_MissionAccept)
            {
                if (NewGuideData.m_GuideBlocking)
                {
                    Vector3 tl = m_MainCamera.WorldToScreenPoint(m_NewGuideCloseTL.position);
                    Vector3 br = m_MainCamera.WorldToScreenPoint(m_NewGuideCloseBR.position);
                    GuideArrowControl.AttachGuideArrow(m_NewGuideCloseDock, GuideArrowDir.L2R, tl, br);
                }
                else
                {
                    GuideArrowControl.AttachGuideArrow(m_NewGuideCloseDock, GuideArrowDir.L2R);
                }
            }
        }
    }

    /// <summary>
    /// Runs when the window closes, and only once the guide has moved past its first step.
    /// </summary>
    private void                HideNewGuideArrow()
    {
        if (NewGuideData.m_CurrentGuideStep != NewGuideMain.Guide_Steps.GuideStep_0)
        {
            // While the guide quest is claimable or accepted, the arrow is removed here and the
            // guide is told to show its next arrow.
            if (NewGuideData.m_GuideQuestState == (byte)QuestState.Quest_MissionCanGet ||
                NewGuideData.m_GuideQuestState == (byte)QuestState.Quest_MissionAccept)
            {
                GuideArrowControl.DettachGuideArrow();
                Messenger.Broadcast("NewGuide_ShowGuideArrow");
            }
            else
            {
                // For other states the arrow is moved only after the step is marked complete; the
                // flag is cleared first so this runs once per completion.
                if (NewGuideData.m_GuideStepComplete)
                {
                    NewGuideData.m_GuideStepComplete = false;
                    // The guide step is cleared only when the stored temporary step matches the
                    // current one.
                    if (NewGuideData.m_TempGuideStep == NewGuideData.m_CurrentGuideStep)
                    {
                        NewGuideData.ClearNewGuideStep();
                    }
                    GuideArrowControl.DettachGuideArrow();
                    Messenger.Broadcast("NewGuide_ShowGuideArrow");
                }
            }
        }
    }
    #endregion NewGuide
}
