/*
 * Displays another player's info card window. The card shows a header with name, sex and VIP
 * marks, tabs for info, achievements and wishes, an equipment list, and a 3D model of the player.
 * When the player has a partner, a second model joins in and plays paired animations. OnShowWnd
 * stores the PlayerCardInfo and starts PrepareAllInfo, which builds the header, equipment and
 * model in that order. It then either sets m_bReadyShow or asks the server for the partner's
 * PersonInfo, whose reply builds the partner model. Update, PlayAnimation and PlayAinmationEvent
 * share one countdown timer. Reply handlers registered in Start turn server answers into panels
 * and tips.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class InfocardUI_Control : UIWnd
{
	[SerializeField]
	private InfocardUI_Infomation m_InfomationControl;
    [SerializeField]
    private InfocardUI_Achieve m_AchieveControl;
    [SerializeField]
    private InfocardUI_WishList m_WishList;
    [SerializeField]
    private GameObject m_WishControl;
    [SerializeField]
    private InfocardUI_SendWish m_SendWishControl;
    [SerializeField]
    private InfocardUI_EquiptList m_EquiptList;
    
    [SerializeField]
    private UILabel m_BtnName;
    [SerializeField]
    private UILabel m_PlayerName;
    [SerializeField]
    private UISprite m_PlayerSexBoy;
    [SerializeField]
    private UISprite m_PlayerSexGirl;
    [SerializeField]
    private UISprite m_spriteVIPLevel;
    [SerializeField]
    private UIButtonMessage m_InfoBtn;
    [SerializeField]
    private UIButtonMessage m_AchieveBtn;
    [SerializeField]
    private UIButtonMessage m_WishBtn;

    [SerializeField]
    private Transform m_ShowRectTL;
    [SerializeField]
    private Transform m_ShowRectBR;
    [SerializeField]
    private Camera m_ShowCamera;

    [SerializeField]
    private UILabel m_PersonInfo;
    [SerializeField]
    private UILabel m_Achieve;
    [SerializeField]
    private UILabel m_Wish;

    [SerializeField]
    private PlayerScrutinizeControl m_ScrutinizeControl;
    [SerializeField]
    private GameObject m_VIPEffect;

    /// <summary>
    /// The card owner's model. ShowPlayerModel creates it once per showing, and HidePlayerModel
    /// destroys it and clears this field.
    /// </summary>
    private NewPlayer m_ModelPlayer;

	private PlayerCardInfo m_PlayerInfo;
	
	/// <summary>
	/// Y positions for the two visible tab buttons. SortBtns puts the upper button at m_BtnPos_1
	/// and the lower one at m_BtnPos_2.
	/// </summary>
	private float m_BtnPos_1 = -120f;
	private float m_BtnPos_2 = -180f;

	/// <summary>
	/// The active tab. Its own button is hidden, and the other two are stacked.
	/// </summary>
	private enum MenuType
	{
		Info = 0,
		Achieve = 1,
		Wish = 2,
	}

	private MenuType m_CurMenuType;

    #region couple_animation
    /// <summary>
    /// The partner model. It stays null until the reply for the partner builds it, and its null
    /// state stops a second build.
    /// </summary>
    private NewPlayer m_CouplePlayer;
    /// <summary>
    /// The partner is placed at x -10000, the same x that ShowPlayerModel gives the owner model.
    /// </summary>
    private Vector3 m_playerPosition = new Vector3(-10000, 0, 0);
    /// <summary>
    /// While startWatch is set, Update counts interval down from 2 seconds and then plays a new
    /// animation pair.
    /// </summary>
    private bool startWatch = false;
    private float interval = 2f;

    /// <summary>
    /// These two lists are read in parallel. The boy clip and the girl clip at the same index form
    /// one pair, and PlayAnimation picks a single index for both.
    /// </summary>
    private List<string> m_boyAniList;
    private List<string> m_girlAniList;
    #endregion

    /// <summary>
    /// Registers the reply handlers this window uses, each keyed by a message number.
    /// </summary>
    void Start()
    {
        NetObserver.AddNetMsgProcessor(4876, OnGetSomeGoodsResult);
        NetObserver.AddNetMsgProcessor(4883, OnGetSendWishSuc);
        NetObserver.AddNetMsgProcessor(4884, OnGetSendWishFail);

        NetObserver.AddNetMsgProcessor(2317, OnSendFriendApplySuc);
        NetObserver.AddNetMsgProcessor(2320, OnAcceptFriendSuc);
        NetObserver.AddNetMsgProcessor(2327, OnBlackListAddSucc);
        NetObserver.AddNetMsgProcessor(6949, GetSimpleGroupInfo);
        NetObserver.AddNetMsgProcessor(5448, OnGetPersonInfoResult);
    }

    void Update()
    {
        if (startWatch)
        {
            // For example, PlayAinmationEvent arms the timer at 2 seconds. Once more than 2
            // seconds of frame time have passed, the timer re-arms its value, switches itself off
            // and plays a random pair. It then stays idle until the next event.
            interval -= Time.deltaTime;
            if (interval < 0)
            {
                interval = 2f;
                startWatch = false;
                PlayAnimation();
            }
        }
    }

    public override void OnShowWnd(WndData wndData)
    {
        // Without ExData, the card is not rebuilt, but the broadcast still goes out.
        if (wndData != null && wndData.ExData != null)
        {
            m_PlayerInfo = (PlayerCardInfo)wndData.ExData;
            StartCoroutine(PrepareAllInfo());
        }
        // The broadcast is true on show and false on hide, and no listener is required.
        Messenger<bool>.Broadcast("ShowInfoCardInRanking", true, MessengerMode.DONT_REQUIRE_LISTENER);
    }

    public override void OnHideWnd()
    {
        HidePlayerModel();
        m_InfomationControl.ReleaseImage(m_PlayerInfo.m_nRoleID);
        Messenger<bool>.Broadcast("ShowInfoCardInRanking", false, MessengerMode.DONT_REQUIRE_LISTENER);
        base.OnHideWnd();
    }

	/// <summary>
	/// Builds the card in a fixed order. The info tab and header come first, then the equipment
	/// list, the buttons and the owner model. Last comes either the ready flag or the partner
	/// request. Each nested coroutine is stepped inline, one frame per step, so the owner model
	/// exists before the partner request is sent.
	/// </summary>
	private IEnumerator PrepareAllInfo()
	{
	    m_InfomationControl.gameObject.SetActive(true);
	    m_AchieveControl.gameObject.SetActive(false);
        m_WishControl.gameObject.SetActive(false);
        m_SendWishControl.gameObject.SetActive(false);
	    m_BtnName.text = m_PersonInfo.text;
		m_PlayerName.text = m_PlayerInfo.m_strName;

         // The VIP level counts only when m_bVip is 1. For example, m_bVip 0 with m_nVipLev 5 is
         // shown as level 0 for the effect, the name colour and the badge.
         ushort nShowVIPLevel = 0;
        if (m_PlayerInfo.m_bVip == 1)
        {
            nShowVIPLevel = m_PlayerInfo.m_nVipLev;
        }
        ShowVIPEffect(nShowVIPLevel);

        m_PlayerName.color = VIPData.GetVIPNameColor(nShowVIPLevel);
		// A sex value of 1 shows the boy icon, and any other value shows the girl icon.
		bool isMan = m_PlayerInfo.m_nSex == 1 ? true : false;
        m_PlayerSexBoy.gameObject.SetActive(isMan);
        m_PlayerSexGirl.gameObject.SetActive(!isMan);
        // The badge needs both a level above 0 and the HideForIos switch to be off.
        if (nShowVIPLevel > 0 && !StaticData.SysMgr.GetFunctionState(FunctionSwitch.HideForIos))
        {
            m_spriteVIPLevel.gameObject.SetActive(true);
            string strSpriteName = VIPData.GetVIPSpriteName(true, nShowVIPLevel);
            m_spriteVIPLevel.spriteName = strSpriteName;
        }
        else
        {
            m_spriteVIPLevel.gameObject.SetActive(false);   
        }

        m_InfomationControl.InitInfo(m_PlayerInfo);
        IEnumerator itor = m_EquiptList.InitEquiptItemList(m_PlayerInfo.m_ListEquip);
		while (itor.MoveNext())
		{
			yield return null;
		}

        m_CurMenuType = MenuType.Info;
        SortBtns();

		itor = ShowPlayerModel();
		while (itor.MoveNext())
		{
			yield return null;
		}

        // Without a partner, the window is ready now. Otherwise m_bReadyShow is set only at the
        // end of ShowCoupleModel, after the server replies.
        if (m_PlayerInfo.m_nCoupleRoleId == 0) 
        {
            m_bReadyShow = true;
        }
        else
        {
            GameMsg_C2S_GetPersonInfo packet = new GameMsg_C2S_GetPersonInfo();
            packet.m_RoleID = m_PlayerInfo.m_nCoupleRoleId;
            MainLogic.SendMsg(packet);
        }
    }

    /// <summary>
    /// Hides the active tab's button and places the other two buttons. For example, on the Info
    /// tab, Wish moves to y -120 and Achieve moves to y -180.
    /// </summary>
    void SortBtns()
    {
        Vector3 vec = Vector3.zero;
        GameObject topObj = null;
        GameObject lastObj = null;
        switch (m_CurMenuType)
        {
            case MenuType.Info:
                m_InfoBtn.gameObject.SetActive(false);
                topObj = m_WishBtn.gameObject;
                lastObj = m_AchieveBtn.gameObject;
                break;
            case MenuType.Achieve:
                m_AchieveBtn.gameObject.SetActive(false);
                topObj = m_InfoBtn.gameObject;
                lastObj = m_WishBtn.gameObject;
                break;
            case MenuType.Wish:
                m_WishBtn.gameObject.SetActive(false);
                topObj = m_InfoBtn.gameObject;
                lastObj = m_AchieveBtn.gameObject;
                break;
        }
        // The switch covers all three MenuType values, so topObj and lastObj are set here.
        topObj.SetActive(true);
        vec = topObj.transform.localPosition;
        vec.y = m_BtnPos_1;
        topObj.transform.localPosition = vec;

        lastObj.SetActive(true);
        vec = lastObj.transform.localPosition;
        vec.y = m_BtnPos_2;
        lastObj.transform.localPosition = vec;

        // This is checked after placement, so the switch hides the wish button even when it has
        // just been placed and activated.
        if (StaticData.SysMgr.GetFunctionState(FunctionSwitch.HideForIos))
        {
            m_WishBtn.gameObject.SetActive(false);
        }
    }

	/// <summary>
	/// Builds the owner model only if none exists yet. Its attributes are copied from the card, its
	/// physics are created by stepping that coroutine, and the model is then moved and given a UI
	/// camera.
	/// </summary>
	private IEnumerator ShowPlayerModel()
	{
		if (m_ModelPlayer == null)
		{
			BriefAttr attr = new BriefAttr();
			attr.m_nRoleID = m_PlayerInfo.m_nRoleID;
			attr.m_strRoleName = m_PlayerInfo.m_strName;
			attr.m_bIsBoy = m_PlayerInfo.m_nSex == 1 ? true : false;
            attr.m_nSkinColor = m_PlayerInfo.m_bSkin;
            attr.m_bIsVIP = m_PlayerInfo.m_bVip == 1;
            attr.m_nVIPLevel = m_PlayerInfo.m_nVipLev;
            attr.m_strDanceGroupName = m_PlayerInfo.m_strDanceGroupName;
			m_ModelPlayer = NewPlayer.CreateLogic(attr, true, m_PlayerInfo.m_ItemPacket, m_PlayerInfo.m_GenePacket);
			IEnumerator itor = m_ModelPlayer.CreatePhysics(false, PhysicsType.Player);
			while (itor.MoveNext())
			{
				yield return null;
			}
			Vector3 vec = m_ModelPlayer.transform.position;
			// Only x is changed, to -10000. The camera built from the two rect corners then shows
			// the model in the window.
			vec.x = -10000f;
			m_ModelPlayer.transform.position = vec;
			m_ModelPlayer.CreateUIRoleCamera(m_ShowRectTL.position, m_ShowRectBR.position, m_ShowCamera);

            m_ScrutinizeControl.TargetPlayer = m_ModelPlayer;
		}
	}

	/// <summary>
	/// Stops the animation timer and releases every prepared couple clip, boy and girl lists
	/// together. It then destroys both models and clears their fields.
	/// </summary>
	private void HidePlayerModel()
	{
        interval = 2f;
        startWatch = false;
        List<string> fullList = new List<string>();
        if (m_boyAniList != null)
        {
            fullList.AddRange(m_boyAniList);
        }
        if (m_girlAniList != null)
        {
            fullList.AddRange(m_girlAniList);
        }
        for (int i = 0; i < fullList.Count; i++)
        {
            AnimationLoader.ReleaseSignleAnimation(fullList[i]);
        }
        m_boyAniList = null;
        m_girlAniList = null;

        if (m_ModelPlayer != null)
        {
            // The field is cleared before destruction starts, so later null checks, such as the
            // one in OnGetPersonInfoResult, see no model. The destroy coroutine runs on
            // MainGame.maingame rather than on this window.
            NewPlayer player = m_ModelPlayer;
            m_ModelPlayer = null;
            MainGame.maingame.StartCoroutine(player.DestroyPlayer());
        }
        if (m_CouplePlayer != null)
        {
            NewPlayer player = m_CouplePlayer;
            m_CouplePlayer = null;
            MainGame.maingame.StartCoroutine(player.DestroyPlayer());
        }
	}

	private void OnClickCloseBtn()
	{
		HidePlayerModel();
		UIMgr.HideUI(UIID);
	}

	private void OnClickChatBtn()
	{
        ChatWndParam chat = new ChatWndParam();
        chat.m_RoleId = m_PlayerInfo.m_nRoleID;
        chat.m_Name = m_PlayerInfo.m_strName;
        chat.m_Channel = ChatChannel.Private;
        // Opens a private chat addressed to the card's player. If the chat controller instance
        // exists, the same parameters are also written into its input.
        UIMgr.ShowUISync(UIFlag.UI_Chat, chat, UIID);
        if (ChatUI_Ctrl.Singletion != null)
        {
            ChatUI_Ctrl.Singletion.SetInputText(chat);
        }
	}

    private void OnClickMailBtn()
    {
        MailWriterParam mail = new MailWriterParam();
        mail.m_RoleId = m_PlayerInfo.m_nRoleID;
        mail.m_RoleName = m_PlayerInfo.m_strName;
        mail.m_DefaultTitle = string.Empty;
        UIMgr.ShowUISync(UIFlag.UI_MailWriter, mail, UIID);
    }

    private void OnClickAddFriendBtn()
    {
        FriendInfo info = new FriendInfo();
        info.m_nRoleID = m_PlayerInfo.m_nRoleID;
        info.m_strRoleName = m_PlayerInfo.m_strName;
        info.m_nSex = m_PlayerInfo.m_nSex;
        info.m_bIsVIP = m_PlayerInfo.m_bVip == 1;
        info.m_nVIPLevel = m_PlayerInfo.m_nVipLev;

        MainLogic.RequestAddFriend(info);
    }

    private void OnClickAddBlackBtn()
    {
        FriendInfo info = new FriendInfo();
        info.m_nRoleID = m_PlayerInfo.m_nRoleID;
        info.m_strRoleName = m_PlayerInfo.m_strName;
        info.m_bIsVIP = m_PlayerInfo.m_bVip == 1;
        info.m_nVIPLevel = m_PlayerInfo.m_nVipLev;

        MainLogic.RequestForbidFriend(info);
    }

	private void OnClickInfoBtn()
	{
		m_BtnName.text = m_PersonInfo.text;
		m_CurMenuType = MenuType.Info;
		SortBtns();
        m_InfomationControl.gameObject.SetActive(true);
        m_AchieveControl.gameObject.SetActive(false);
        m_WishControl.gameObject.SetActive(false);
    }

	private void OnClickAchieveBtn()
	{
        m_BtnName.text = m_Achieve.text;
		m_CurMenuType = MenuType.Achieve;
		SortBtns();
        m_InfomationControl.gameObject.SetActive(false);
        m_AchieveControl.gameObject.SetActive(true);
        m_WishControl.gameObject.SetActive(false);
    }

    private void OnClickWishBtn()
    {
        m_BtnName.text = m_Wish.text;
        m_CurMenuType = MenuType.Wish;
        SortBtns();
        m_InfomationControl.gameObject.SetActive(false);
        m_AchieveControl.gameObject.SetActive(false);
        m_WishControl.gameObject.SetActive(true);
        StartCoroutine(m_WishList.InitWishItemList(m_PlayerInfo.m_ListDesire));
    }

	private void OnClickBuyAllBtn()
	{
		RequestBuyAll(m_PlayerInfo.m_ListEquip);
	}

	public void RequestFindPlayer(uint roleID)
	{
	}

	/// <summary>
	/// Clears the cart and opens an official cart holding just this item. RequestBuyAll uses the
	/// InfoCard cart type with the whole equipment list instead.
	/// </summary>
	public void RequestBuyItem(ushort itemID)
	{
        MallCartData.Clear();
        List<ushort> list = new List<ushort>();
        list.Add(itemID);
        CartControl.CallMallCart(CartControl.CartType.Official, list);
	}

    public void RequestBuyAll(List<ushort> itemList)
    {
        MallCartData.Clear();
        CartControl.CallMallCart(CartControl.CartType.InfoCard, itemList);
    }

	/// <summary>
	/// Asks for the goods data of one item and waits on the matching reply. OnGetSomeGoodsResult
	/// handles that reply and opens the send-wish panel.
	/// </summary>
	public void RequestSendItem(ushort itemID)
	{
		List<ushort> list = new List<ushort>();
		list.Add(itemID);
		MallUtil.RequestSomeGoods(list);
		MsgWaitControl.StartWaiting(GameMsgType.MSG_S2C_MALL_GETSOMEGOODSRESULT);
	}

    /// <summary>
    /// If the item id is not found, an empty MallGood is still passed to the desire window.
    /// </summary>
    public void RequestWishItem(ushort itemID)
    {
        MallGood good = new MallGood();
        CItemInfo itemInfo = StaticData.ItemDataMgr.GetByID(itemID);
        if (itemInfo != null)
        {
            good.m_nType = itemID;
            good.m_ItemInfo = itemInfo;
        }
        UIMgr.ShowUISync(UIFlag.UI_Desire, good);
    }

    /// <summary>
    /// Requests the dance group's data and waits for it. GetSimpleGroupInfo opens the group window
    /// when the reply arrives.
    /// </summary>
    public void RequestShowDanceGroup(uint id)
    {
        GameMsg_C2S_GetDanceGroupInfo packet = new GameMsg_C2S_GetDanceGroupInfo();
        packet.m_nGroupID = id;
        MainLogic.SendMsg(packet);
        MsgWaitControl.StartWaiting(GameMsgType.MSG_S2C_SendSimpleDanceGroupInfo);
    }

	private void OnGetSomeGoodsResult(GameMsgBase msg)
	{
		// Takes the first good from the reply and the first category map built from it. The
		// send-wish panel opens only when both were found.
		MallGood good = null;
		XQHashtable typeGood = null;
		GameMsg_S2C_MallSomeGoodsResult result = (GameMsg_S2C_MallSomeGoodsResult)msg;
		if (result != null)
		{
			foreach (ushort goodID in result.aGoodMap.Keys)  // 这里只有1个
			{
				good = (MallGood)result.aGoodMap[goodID];
				break;
			}
			ushort nShowCount = 0;
			XQHashtable categoryGood = MallUtil.CreateTypeGoodMap(result.aGoodMap, ref nShowCount);
			if (categoryGood != null)
			{
				foreach (ushort type in categoryGood.Keys)
				{
					typeGood = (XQHashtable)categoryGood[type];
					break;
				}
			}
			if (good != null && typeGood != null)
			{
                m_SendWishControl.gameObject.SetActive(true);
				m_SendWishControl.InitInfo(m_PlayerInfo, good, typeGood);
			}
		}
	}

	private void OnGetSendWishSuc(GameMsgBase msg)
	{
        GameMsg_S2C_SendFriendDesireSec recv = (GameMsg_S2C_SendFriendDesireSec)msg;
		// Replies about a different role are ignored. For this card's player, the gifted item is
		// removed from the wish list and the list is rebuilt.
		if (recv != null && recv.m_nRoleID == m_PlayerInfo.m_nRoleID)
		{
            m_PlayerInfo.m_ListDesire.Remove(recv.m_nItemID);
            StartCoroutine(m_WishList.InitWishItemList(m_PlayerInfo.m_ListDesire));
			string msgStr = SystemTips.GetTipsContent("Infocard_SendWishSuc");
			TipsBoxControl.ShowOKTipsBox(msgStr, null);
		}
	}

	private void OnGetSendWishFail(GameMsgBase msg)
	{
        GameMsg_S2C_SendFriendDesireFail fail = (GameMsg_S2C_SendFriendDesireFail)msg;
		string contentStr = SystemTips.GetTipsContent(fail.m_strError);
		TipsBoxControl.ShowOKTipsBox(contentStr, null);
	}

    private void OnSendFriendApplySuc(GameMsgBase msg)
    {
        GameMsg_S2C_SendFriendApplySuc applySuc = (GameMsg_S2C_SendFriendApplySuc)msg;
        // The tip is filled with an empty first argument and the applicant's name as the second.
        string contentStr = SystemTips.GetTipsContent("Fri_ApplySuc", new string[] { string.Empty, applySuc.m_strName });
        TipsBoxControl.ShowOKTipsBox(contentStr, null);
    }

    private void OnAcceptFriendSuc(GameMsgBase msg)
    {
        GameMsg_S2C_AcceptApplicationSuc acceptApply = (GameMsg_S2C_AcceptApplicationSuc)msg;
        string contentStr = SystemTips.GetTipsContent("Fri_AddFriendSuc", 
                            new string[]{string.Empty, 
                                         FriendData.GetFriendDisplayName(acceptApply.m_FriendInfo.m_nRoleID, acceptApply.m_FriendInfo.m_strName)});
        TipsBoxControl.ShowOKTipsBox(contentStr, null);
    }

    private void OnBlackListAddSucc(GameMsgBase msg)
    {
        GameMsg_S2C_AddBlackListSuc blackSuc = (GameMsg_S2C_AddBlackListSuc)msg;
        string contentStr = SystemTips.GetTipsContent("Fri_AddBlakListSuc",
                            new string[]{string.Empty, 
                                         FriendData.GetFriendDisplayName(blackSuc.m_FriendInfo.m_nRoleID, blackSuc.m_FriendInfo.m_strName)});
        TipsBoxControl.ShowOKTipsBox(contentStr, null);
    }

    private void GetSimpleGroupInfo(GameMsgBase msg)
    {
        GameMsg_S2C_SendSimpleDanceGroupInfo packet = (GameMsg_S2C_SendSimpleDanceGroupInfo)msg;
        UIMgr.ShowUISync(UIFlag.UI_DanceGroupInfo, packet.m_GroupInfo);
    }

    /// <summary>
    /// The effect is shown only when privilege info exists for the level and grants the exclusive
    /// info board. In every other case it is hidden.
    /// </summary>
    void ShowVIPEffect(ushort nVIPLevel)
    {
        bool bShowEffect = false;
        CVIPPrivilegeInfo info = VIPData.Instance.GetVIPPrivilegeInfoByLevel(nVIPLevel);
        if (info != null && info.m_bExclusiveSelfInfoBoard)
        {
            bShowEffect = true;
        }
        m_VIPEffect.SetActive(bShowEffect);
    }

    private void OnGetPersonInfoResult(GameMsgBase e)
    {
        GameMsg_S2C_GetPersonInfoResult data = e as GameMsg_S2C_GetPersonInfoResult;
        // Only the reply for this card's partner builds the partner model, once per showing.
        if (data.personInfo.m_nRoleId == m_PlayerInfo.m_nCoupleRoleId && m_CouplePlayer == null)
        {
            StartCoroutine(ShowCoupleModel(data.personInfo));
        }
    }

    /// <summary>
    /// Builds the partner model, sets its world style, UI layer and size, and loads the couple clip
    /// lists. It then prepares the clips on the owner model first and the partner second. Finally
    /// it plays a first pair and sets m_bReadyShow.
    /// </summary>
    private IEnumerator ShowCoupleModel(PersonInfo coupleInfo)
    {
        IEnumerator itor = null;
        BriefAttr attr = new BriefAttr();
        attr.m_strRoleName = coupleInfo.m_roleName;
        attr.m_bIsBoy = coupleInfo.m_cSex == 1;
        attr.m_nSkinColor = coupleInfo.m_cSkin;
        attr.m_nRoleID = coupleInfo.m_nRoleId;

        m_CouplePlayer = NewPlayer.CreateLogic(attr, true, coupleInfo.m_ItemPacket, coupleInfo.m_GenePacket, false);

        itor = m_CouplePlayer.CreatePhysics(false, PhysicsType.Player);
        while (itor.MoveNext()) yield return null;
        m_CouplePlayer.transform.position = m_playerPosition;
        m_CouplePlayer.CurrentStyle = PlayerStyleType.World;

        // The partner model and its children are moved to the Player_UI layer.
        GlobalFunc.SetLayer(m_CouplePlayer.gameObject, GameLayer.Player_UI, true, GameLayer.NONE);
        ResetRoleSize(m_CouplePlayer);
        m_CouplePlayer.EnableLightProb(false);

        m_boyAniList = StaticData.CoupleAnimationMgr.GetCoupleAnimation(true);
        m_girlAniList = StaticData.CoupleAnimationMgr.GetCoupleAnimation(false);
        // A length mismatch is only logged. PlayAnimation draws its index from the girl list's
        // count and uses that index in both lists.
        if (m_boyAniList.Count != m_girlAniList.Count)
        {
            Debug.LogError("PersonalBoard_ShowBodyCtrl couple animation data error");
        }
        itor = PrepareCoupleAnimation(m_ModelPlayer, m_boyAniList, m_girlAniList);
        while (itor.MoveNext()) yield return null;
        itor = PrepareCoupleAnimation(m_CouplePlayer, m_boyAniList, m_girlAniList);
        while (itor.MoveNext()) yield return null;

        // Both sizes are set again after the clips are prepared, right before the first pair
        // plays.
        ResetRoleSize(m_ModelPlayer);
        ResetRoleSize(m_CouplePlayer);
        PlayAnimation();

        m_bReadyShow = true;
    }

    /// <summary>
    /// Picks a random index in [0, count) from the girl list. For example, with 3 pairs the index
    /// is 0, 1 or 2, and the same index is used for both models.
    /// </summary>
    private void PlayAnimation()
    {
        int count = m_girlAniList.Count;
        int index = UnityEngine.Random.Range(0, count);
        string boyAni = m_boyAniList[index];
        string girlAni = m_girlAniList[index];

        PlayAnimation(m_ModelPlayer, boyAni, girlAni);
        PlayAnimation(m_CouplePlayer, boyAni, girlAni);
    }

    private void PlayAnimation(NewPlayer player, string boyAni, string girlAni)
    {
        Sex_Type type = GetPlayerSexType(player);
        // The role style is cast to PlayerWorldStyle. If it is null, nothing plays for that model.
        PlayerWorldStyle style = (PlayerWorldStyle)player.RoleStyle;
        if (style != null)
        {
            if (type == Sex_Type.Male)
            {
                style.PlaySingleAnimation(boyAni);
            }
            else
            {
                style.PlaySingleAnimation(girlAni);
            }
        }
    }

    private IEnumerator PrepareCoupleAnimation(NewPlayer player, List<string> boyAniList, List<string> girlAniList)
    {
        Sex_Type sexType = GetPlayerSexType(player);
        List<string> aniList = null;
        PlayerWorldStyle style = (PlayerWorldStyle)player.RoleStyle;

        if (sexType == Sex_Type.Male)
        {
            aniList = boyAniList;
        }
        else
        {
            aniList = girlAniList;
        }
        if (style != null)
        {
            bool isBoy = sexType == Sex_Type.Male ? true : false;
            IEnumerator itor = style.PrepareCoupleAnimation(isBoy, this.gameObject, aniList);
            while (itor.MoveNext()) yield return null;
        }
        else
        {
            Debug.LogError("PlayerWorldStyle can not be null.");
        }
    }

    /// <summary>
    /// Sex comes from the role attributes unless the card has a nonzero m_nSmallRoleId. In that
    /// case the model whose role id matches it is Female and the other is Male, whatever IsBoy
    /// says. For example, with m_nSmallRoleId 7, role 7 plays girl clips and the other role plays
    /// boy clips.
    /// </summary>
    private Sex_Type GetPlayerSexType(NewPlayer player)
    {
        Sex_Type sexType = player.RoleAttr.IsBoy ? Sex_Type.Male : Sex_Type.Female;
        
        if (m_PlayerInfo.m_nSmallRoleId != 0)
        {
            if (player.RoleAttr.RoleID == m_PlayerInfo.m_nSmallRoleId)
            {
                sexType = Sex_Type.Female;
            }
            else
            {
                sexType = Sex_Type.Male;
            }
        }
        return sexType;
    }

    private void ResetRoleSize(NewPlayer player)
    {
        Sex_Type sexType = GetPlayerSexType(player);
        Vector3 vFinalScale = Vector3.one;
        if (sexType == Sex_Type.Male)
        {
            // Male models are scaled uniformly by 1.058, and everyone else by 1.
            vFinalScale = Vector3.one * 1.058f;
        }
        player.transform.localScale = vFinalScale;
    }

    /// <summary>
    /// Re-arms the 2-second countdown that Update uses to play the next random pair.
    /// </summary>
    private void PlayAinmationEvent(AnimationEvent aEvent)
    {
        interval = 2f;
        startWatch = true;
    }
}
