/*
 * Drives the mall window: it shows currency totals, a filterable and sortable goods grid, a try-on
 * model, badge slots and a shopping cart, and it sends purchases and wish requests to the server.
 * Server messages registered once in Start update the currency labels, reload goods and react to
 * buy, wish and goods-change results. Update keeps the cart bubble and the save-outfit effect in
 * step with MallCartData and the shared MallFitting. OnShowWnd records the entry screen and the
 * model's pose, then _InitMallControl resets data and starts ChangeRoleModel, which picks the
 * shown model and loads goods. Try-on and undress work runs as coroutines that step nested
 * iterators one frame at a time. OnHideWnd and ProcExitMall restore pose and outfit through
 * ProcBefroeHideWind, and m_bHasRevert keeps that revert to one run per visit.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

/// <summary>
/// 商城界面脚本
/// </summary>
public class UIMallControl : UIWnd
{
    /// <summary>
    /// Fitting session shared by every try-on, undress and revert path below; it is created with
    /// the component and reused across visits, with BeginFitting and EndFitting bracketing each
    /// model's use.
    /// </summary>
    MallFitting m_MallFitting = new MallFitting();
    public MallFitting Fitting
    {
        get
        {
            return m_MallFitting;
        }
    }

    #region 初始化赋值

    /// <summary>
    /// 以下请严格按照场景UI中控件的先后顺序初始化赋值（编辑器内赋值）
    /// </summary>
    /// 
    // 左侧：背景，显示货币
    [SerializeField] private UILabel m_lblMValue;
    [SerializeField] private UILabel m_lblGValue;
    [SerializeField] private UILabel m_lblMbindValue;

    // 玩家左侧徽章栏
    [SerializeField] private MallBadgeGrid[] m_arrMallBadgeGrid;

    // 充值等按钮
    [SerializeField] private UILabel m_RechargeBtnWord;
    [SerializeField] private GameObject m_RechageBtnCoin;

    // 特效动画
    [SerializeField] private GameObject m_ChargeEffect;
    [SerializeField] private GameObject m_SaveEffect;
    /// <summary>
    /// Shows MallCartData.Count while the cart holds goods and is set to an empty string when it
    /// does not; Update rewrites it every frame.
    /// </summary>
    [SerializeField] private UILabel m_lblGoodsCount;
    [SerializeField] private GameObject m_BubbleEffect;
    [SerializeField] private GameObject m_CartEffect;


    // 售卖物品菜单标签
    [SerializeField] private PlayMakerFSM m_FSMSubMenu;
    [SerializeField] private UIImageButton m_btnGoodsType;
    [SerializeField] private UISprite m_spriteGoodsTypeBK;
    [SerializeField] private UILabel m_lblGoodsType;
    [SerializeField] private UISprite m_spriteGoodsType;
    [SerializeField] private UISprite m_spriteSortType;
    /// <summary>
    /// Arrow shown beside the sort sprite only for the two price sort states; _RefreshBtn_SortPrice
    /// sets its sprite name or hides it.
    /// </summary>
    [SerializeField] private UISprite m_arrowSortPrice;
    // 角色性别切换
    [SerializeField] private UISprite m_iconGender;

    // 物品类型菜单
    [SerializeField] private GameObject m_goMenuUI;
    /// <summary>
    /// ClearFilterState checks this box and m_chkGoodsTypeCoinAll to put the menu back to its
    /// default filter.
    /// </summary>
    [SerializeField] private UICheckboxExtern m_chkGoodsTypeAll;
    [SerializeField] private UICheckboxExtern m_chkGoodsTypeBadge;
    [SerializeField] private UICheckboxExtern m_chkGoodsTypeClothes;
    [SerializeField] private UICheckboxExtern m_chkGoodsTypeCoat;
    [SerializeField] private UICheckboxExtern m_chkGoodsTypeCoupon;
    [SerializeField] private UICheckboxExtern m_chkGoodsTypeHair;
    [SerializeField] private UICheckboxExtern m_chkGoodsTypeHot;
    [SerializeField] private UICheckboxExtern m_chkGoodsTypeJewel;
    [SerializeField] private UICheckboxExtern m_chkGoodsTypeNew;
    [SerializeField] private UICheckboxExtern m_chkGoodsTypeOther;
    [SerializeField] private UICheckboxExtern m_chkGoodsTypeProp;
    [SerializeField] private UICheckboxExtern m_chkGoodsTypeRebate;
    [SerializeField] private UICheckboxExtern m_chkGoodsTypeShoes;
    [SerializeField] private UICheckboxExtern m_chkGoodsTypeTrouser;
    [SerializeField] private UICheckboxExtern m_chkGoodsTypeWing;
    [SerializeField] private UICheckboxExtern m_chkGoodsTypePrecious;
    [SerializeField] private UICheckboxExtern m_chkGoodsTypeCoinAll;
    [SerializeField] private UICheckboxExtern m_chkGoodsTypeCoinMB;
    [SerializeField] private UICheckboxExtern m_chkGoodsTypeCoinGlod;
    [SerializeField] private UICheckboxExtern m_chkGoodsTypeBadgeRing;

    // 中间：人物模型展示
    [SerializeField] private Camera m_MainCamera;
    /// <summary>
    /// Receives the shown model through TargetPlayer in _SetShowPlayer whenever the previewed sex
    /// changes.
    /// </summary>
    [SerializeField] private PlayerScrutinizeControl m_PlayerControl;
    /// <summary>
    /// The world positions of these two corners, together with m_MainCamera, define the rectangle
    /// passed to CreateUIRoleCamera for the shown model.
    /// </summary>
    [SerializeField] private Transform m_PlayerTL;
    [SerializeField] private Transform m_PlayerBR;

    // 搜索物品界面
    [SerializeField] private UIMall_SearchGoods m_UISearchGoods;

    // 物品列表
    [SerializeField] private MallGoodsGrid m_MallGoodsGrid;

    [SerializeField] private Transform m_NewGuideBuyDock;
    [SerializeField] private Transform m_NewGuideBuyTL;
    [SerializeField] private Transform m_NewGuideBuyBR;

    /// <summary>
    /// The Cart and Close dock sets are read by ShowNewGuideArrow_Cart and ShowNewGuideArrow_Close;
    /// each pair of corners is converted to screen points to form the blocking rectangle.
    /// </summary>
    [SerializeField] private Transform m_NewGuideCartDock;
    [SerializeField] private Transform m_NewGuideCartTL;
    [SerializeField] private Transform m_NewGuideCartBR;

    [SerializeField] private Transform m_NewGuideCloseDock;
    [SerializeField] private Transform m_NewGuideCloseTL;
    [SerializeField] private Transform m_NewGuideCloseBR;

    // 帮助界面
    [SerializeField] private UIMall_Help m_HelpUI;

    /// <summary>
    /// Supplies the share camera and its corner docks to PhotoCaptureControl, is made active only
    /// during a capture, and loads and releases its own background texture.
    /// </summary>
    [SerializeField] private MallUI_SharePhotoCtrl m_SharePhotoCtrl = null;

    /// <summary>
    /// Anchor passed to PhotoCaptureControl for every attach made in InitPhotoCaptureControl.
    /// </summary>
    [SerializeField] private Transform m_ShareDock;

    #endregion

    #region 变量

    // 当前点击商品对象
    private CItemInfo m_clickedGoods = null;
    /// <summary>
    /// Item last passed to ProcDress; buying, wishing, undressing, restoring, switching sex and
    /// goods refreshes set it back to null.
    /// </summary>
    public CItemInfo ClickedGoods { get { return m_clickedGoods; } }

    // 检查是否有需要购买的装扮,播放特效按钮图标,间隔设置
    float m_fIntervalSaveEffect = 0.0f;

    // 打开Mall的入口
    private UIFlag m_FromWhere = UIFlag.UI_World;

    /// <summary>
    /// 正在进行人物装扮
    /// </summary>
    private bool m_bProcDressing = false;

    /// <summary>
    /// 是否已经恢复初始装扮resume，针对快速退出Mall的情况
    /// </summary>
    private bool m_bHasRevert = false;

    /// <summary>
    /// 人物模型
    /// </summary>
    private NewPlayer m_playerMain = null;
    /// <summary>
    /// Opposite-sex preview model; ChangeRoleModel creates it on the first switch away from the
    /// player's own sex, and ProcBefroeHideWind destroys it and sets this back to null.
    /// </summary>
    private NewPlayer m_playerOtherSex = null;

    /// <summary>
    /// 玩家当前性别值
    /// </summary>
    private Sex_Type m_sexyTypeSelf;

    // 最后的模型状态
    private PlayerMoveType m_LastPlayerMoveType;

    /// <summary>
    /// 玩家当前的
    /// </summary>
    private NewPlayer CurrentPlayer
    {
        get
        {
            // MallGenderFilter.GenderFilter holds the sex being previewed; a match with the
            // player's own sex selects the real main player, anything else the preview model,
            // which can still be null before ChangeRoleModel has built it.
            if (MallGenderFilter.GenderFilter == m_sexyTypeSelf)
            {
                return m_playerMain;
            }
            else
            {
                return m_playerOtherSex;
            }
        }
    }

    #endregion

    /// <summary>
    /// Network handlers are registered once for the component's lifetime, unlike the Messenger
    /// listeners, which are added on each show and removed on each hide. MallGoodsData.Request
    /// starts the goods load, and _LoadMallGoods does nothing until MallGoodsData.IsGoodsLoaded is
    /// true.
    /// </summary>
    void Start()
    {
        RegisterMsg();
        MallGoodsData.Request();
    }

    /// <summary>
    /// Runs each frame. The cart bubble mirrors MallCartData.Count at once, while the save-outfit
    /// effect is checked only every half second because that check builds Fitting.GetNeedBuyList.
    /// </summary>
    void Update()
    {
        // 商城购物车信息
        if (MallCartData.Count > 0)
        {
            m_BubbleEffect.SetActive(true);
            m_CartEffect.SetActive(true);
            m_lblGoodsCount.text = MallCartData.Count.ToString();

            // Called every frame while the cart is not empty; m_bShowCartGuide inside it stops the
            // arrow from being attached again until a successful purchase clears the flag.
            ShowNewGuideArrow_Cart();
        }
        else
        {
            m_BubbleEffect.SetActive(false);
            m_CartEffect.SetActive(false);
            m_lblGoodsCount.text = string.Empty;
        }

        // 装扮特效
        if (Fitting.IsValid())
        {
            // Accumulates frame time. At 60 frames per second a deltaTime of about 0.0167 crosses
            // 0.5 after about 30 frames; the counter then restarts from zero and drops the
            // overshoot.
            m_fIntervalSaveEffect += Time.deltaTime;
            if (0.5f <= m_fIntervalSaveEffect)
            {
                m_fIntervalSaveEffect = 0.0f;

                bool bNeedSave = false;
                List<ushort> listNeedBuy = Fitting.GetNeedBuyList();
                if (listNeedBuy.Count > 0)
                {
                    bNeedSave = true;
                }
                // The save effect is lit whenever at least one fitted item still has to be bought.
                m_SaveEffect.SetActive(bNeedSave);
            }
        }
        else
        {
            // Without a valid fitting the effect is forced off, and the timer keeps its last value
            // until the fitting becomes valid again.
            m_SaveEffect.SetActive(false);
        }
    }


    /// <summary>
    /// 注册服务器返回消息
    /// </summary>
    private void RegisterMsg()
    {
        // Binds server message ids to handlers; the first three of these only rewrite currency
        // labels.
        NetObserver.AddNetMsgProcessor(1311, OnRefreshPt);
        NetObserver.AddNetMsgProcessor(1317, OnRefreshMoney);
        NetObserver.AddNetMsgProcessor(1427, OnRefreshPtBind);
        NetObserver.AddNetMsgProcessor(4875, OnGetGoodsResult);
        NetObserver.AddNetMsgProcessor(4877, OnBuyResult);
        NetObserver.AddNetMsgProcessor(1359, OnGetFirstReChargeGift);
        // 是否是第一次进入商城
        NetObserver.AddNetMsgProcessor(4888, OnEnterMallRemaind);
        // 社交分享消息
        NetObserver.AddNetMsgProcessor(6747, OnCanSocialShareFirst);

        // 添加希望出售商品的消息
        NetObserver.AddNetMsgProcessor(4880, OnDesireResult);
        // 添加商城商品状态改变的消息
        NetObserver.AddNetMsgProcessor(4889, OnMallGoodsChanged);
    }

    /// <summary>
    /// Runs each time the mall opens. ExData, when present, must box an int holding the UIFlag of
    /// the opening screen, because unboxing any other type throws; that flag later decides where
    /// ProcExitMall goes. When ExData is null, m_FromWhere keeps the value from the previous visit,
    /// or UI_World on the first one.
    /// </summary>
    public override void OnShowWnd(WndData wndData)
    {
        if (wndData.ExData != null)
        {
            m_FromWhere = (UIFlag)((int)wndData.ExData);

            // Room and live-room entries send InEquip only when the current scene carries a
            // RoomScene; the amusement-room entry asks its control to stop the current pose.
            if (m_FromWhere == UIFlag.UI_Room || m_FromWhere == UIFlag.UI_LiveRoom)
            {
                if (null != CSceneBehaviour.Current)
                {
                    RoomScene room = CSceneBehaviour.Current.gameObject.GetComponent<RoomScene>();
                    if (null != room)
                    {
                        // Marks the room as in equip mode and sends the room type to the server;
                        // OnHideWnd clears the flag, and ProcExitMall sends the matching OutEquip
                        // message for the same entries.
                        RoomData.HasInEquip = true;
                        GameMsg_C2S_InEquip msgInEquip = new GameMsg_C2S_InEquip();
                        msgInEquip.m_nRoomType = (byte)RoomData.RoomType;
                        MainLogic.SendMsg(msgInEquip);
                    }
                }
            }
            else if (m_FromWhere == UIFlag.UI_AmusementRoom)
            {
                if (AmusementUI_Control.amusementcontrol != null)
                {
                    AmusementUI_Control.amusementcontrol.RequestStopPose();
                }
            }
        }

        // The pose is saved before it is overwritten with the system default, so OnHideWnd can
        // restore it from m_LastPlayerMoveType; the main player is read here with no null check.
        m_playerMain = NewPlayer.MainPlayer;

        // 记录进入mall前玩家模型动画状态
        m_LastPlayerMoveType = m_playerMain.PlayerMoveType;

        // 设定玩家的模型状态为默认状态
        m_playerMain.PlayerMoveType = StaticData.SysMgr.m_DefPlayerMoveType;
        m_playerMain.ChangeClothToTransform(false);

        // Clears the cart and the clicked item, resets badge slots and currency labels, then
        // starts the model switch that also loads the goods list.
        _InitMallControl();

        // 第一次进入时，请求一次
        if (MainLogic.FirstEnterMall)
        {
            // Only the first visit in a session asks the server and waits for
            // MSG_S2C_MALL_EnterMallRes, which OnEnterMallRemaind handles; the flag is cleared
            // right after, so later visits skip the request.
            GameMsg_C2S_EnterMall msgEnterMall = new GameMsg_C2S_EnterMall();
            MainLogic.SendMsg(msgEnterMall);
            MsgWaitControl.StartWaiting(GameMsgType.MSG_S2C_MALL_EnterMallRes);
        }
        MainLogic.FirstEnterMall = false;

        // Re-armed for this visit, so the next hide or exit performs exactly one revert of the
        // outfit.
        m_bHasRevert = false;

        // Runs on this component, so it stops if this object is deactivated; once the share
        // controller has finished its setup, it shows the guide tips.
        StartCoroutine(InitSharePhoto());
        InitPhotoCaptureControl();

        // Each listener added here is removed in OnHideWnd through RemoveEventListener.
        AddEventListerer();

        base.OnShowWnd(wndData);
    }

    private void AddEventListerer()
    {
        Messenger<ShareUIFlag, string>.AddListener("ShareSuc", OnShareHandler);
        Messenger.AddListener("NewGuide_ShowGuideArrow_MallClose", ShowNewGuideArrow_Close);
    }

    private void RemoveEventListener()
    {
        Messenger<ShareUIFlag, string>.RemoveListener("ShareSuc", OnShareHandler);
        Messenger.RemoveListener("NewGuide_ShowGuideArrow_MallClose", ShowNewGuideArrow_Close);
    }

    /// <summary>
    /// Separator shared by OnStartPhotoCapture, which joins fitted item ids with it, and
    /// OnShareHandler, which splits them apart again.
    /// </summary>
    private char m_SplitFlag = '|';
    /// <summary>
    /// Handles a successful share. It acts only for the mall share and only while its reward is not
    /// yet claimed, turning the id string back into a list and sending it to the server.
    /// </summary>
    private void OnShareHandler(ShareUIFlag uiFlag, string exData)
    {
        CMallShareActivityInfo shareActivity = AllActivityData.m_MallShareActivitiInfo;
        if (uiFlag == ShareUIFlag.Mall)
        {
            bool isAlreadyGet = shareActivity.m_IsAlreadyGet;
            if (!isAlreadyGet)
            {
                ActivityMallShareData socialData = new ActivityMallShareData();
                // Example: "101|abc|0|205" splits into four parts; "abc" fails to parse and leaves
                // 0, and "0" parses to 0, so only 101 and 205 are added.
                string[] dataList = exData.Split(new char[] { m_SplitFlag });
                if (dataList.Length > 0)
                {
                    ushort tempResult = 0;
                    for (int i = 0; i < dataList.Length; i++)
                    {
                        tempResult = 0;
                        ushort.TryParse(dataList[i], out tempResult);
                        if (tempResult != 0)
                        {
                            socialData.m_ListFittingCloth.Add(tempResult); 
                        }
                    }

                }

                GameMsg_C2S_ActivitySocialShare msg = new GameMsg_C2S_ActivitySocialShare();
                msg.m_nUIFlag = 1;
                msg.m_SocialData = socialData;
                MainLogic.SendMsg(msg);
            }
        }
    }

    /// <summary>
    /// Detaches first, so a repeated call, as from OnCanSocialShareFirst, replaces the previous
    /// attach.
    /// </summary>
    private void InitPhotoCaptureControl()
    {
        CMallShareActivityInfo shareActivity = AllActivityData.m_MallShareActivitiInfo;

        PhotoCaptureControl.DettachPhotoCapture();
        // Camera-based capture is attached only when the share activity is open, sharing is
        // allowed for the mall and share data exists. When sharing is allowed but m_MallShareInfo
        // is null, nothing is attached; every other case gets the plain capture.
        if (shareActivity != null && shareActivity.m_IsOpenShare)
        {
            bool canSoicalShare = ShareData.GetShareState(ShareUIFlag.Mall);
            if (canSoicalShare)
            {
                CMallShareActivity currentShareData = shareActivity.m_MallShareInfo;

                if (currentShareData != null)
                {
                    // OnStartPhotoCapture and OnEndPhotoCapture show and hide the share photo
                    // controller around each capture.
                    PhotoCaptureControl.AttachPhotoCaptureCamera(m_ShareDock, m_SharePhotoCtrl.GetSharePhotoCamera(), m_SharePhotoCtrl.GetRoleCamTopLeftDock(), m_SharePhotoCtrl.GetRoleCamBottomRightDock(), OnStartPhotoCapture, OnEndPhotoCapture, ShareUIFlag.Mall, currentShareData.m_strActionName);
                }
            }
            else
            {
                PhotoCaptureControl.AttachPhotoCapture(m_ShareDock, true, null, null);
            }
        }
        else
        {
            PhotoCaptureControl.AttachPhotoCapture(m_ShareDock, true, null, null);
        }
    }

    /// <summary>
    /// Steps the controller's iterator by hand, one MoveNext per frame; whatever it yields is
    /// discarded, so a yielded wait object costs only one frame. The same pattern drives every
    /// nested coroutine in this class.
    /// </summary>
    private IEnumerator InitSharePhoto()
    {
        IEnumerator itor = m_SharePhotoCtrl.InitSharePhoto();
        while (itor.MoveNext())
        {
            yield return null;
        }

        m_bReadyShow = true;
        ShowNewGuideTips();
    }

    /// <summary>
    /// Runs on every hide, including after ProcExitMall; the filter reset makes the next
    /// _RefreshMallGoods call reload even if the same category is picked again.
    /// </summary>
    public override void OnHideWnd()
    {
        RoomData.HasInEquip = false;

        ClearFilterState();

        // 需要阻塞退出流程，开启一协程
        if (!m_bHasRevert && null != m_playerMain)
        {
            // Started on MainGame.maingame rather than on this component, so it does not depend on
            // this window staying active; m_bHasRevert skips it when an exit path has already
            // started the revert.
            MainGame.maingame.StartCoroutine(ProcBefroeHideWind());
        }

        // 恢复玩家模型状态
        if (null != m_playerMain)
        {
            // Restores the pose saved in OnShowWnd and removes the UI cameras that _SetShowPlayer
            // created for both models.
            m_playerMain.PlayerMoveType = m_LastPlayerMoveType;
            m_playerMain.DestroyUIRoleCamera();
        }

        if (null != m_playerOtherSex)
        {
            m_playerOtherSex.DestroyUIRoleCamera();
        }

        m_SharePhotoCtrl.ReleaseBGTexture();
        PhotoCaptureControl.DettachPhotoCapture();

        RemoveEventListener();
        HideNewGuideArrow();

        base.OnHideWnd();
    }


    /// <summary>
    /// 人物展示
    /// </summary>
    /// <param name="playerShow">当前需要展示的角色</param>
    private void _SetShowPlayer(NewPlayer playerShow)
    {
        // Guards against a null preview model passed from ChangeRoleModel; the error is logged and
        // nothing else changes.
        if (null != playerShow)
        {            
            // The camera rectangle comes from the two corner transforms; then the scrutinize
            // control and the fitting are pointed at this model, and BeginFitting is called on
            // every switch, including a switch back to the main player.
            playerShow.CreateUIRoleCamera(m_PlayerTL.position, m_PlayerBR.position, m_MainCamera);
            m_PlayerControl.TargetPlayer = playerShow;
            Fitting.BeginFitting(playerShow);
        }
        else
        {
            Debug.LogError("_SetShowPlayer() error: player is null.");
        }        
    }

    void _InitMallControl()
    {
        ClearData();
        MallCartData.Clear();

        // 初始装扮--徽章
        _InitData_Badge();
        SetRechargeBtn();

        // 刷新钻石、游戏币数量
        SetCoinMValue(m_playerMain.RoleAttr.Pt.ToString());
        SetCoinGValue(m_playerMain.RoleAttr.Money.ToString());
        SetCoinMbindValue(m_playerMain.RoleAttr.PtBind.ToString());

        // Order matters here: m_sexyTypeSelf must come from the main player before
        // ChangeRoleByGender compares the requested sex against it.
        m_sexyTypeSelf = m_playerMain.RoleAttr.IsBoy ? Sex_Type.Male : Sex_Type.Female;
        ChangeRoleByGender(m_sexyTypeSelf);
    }

    // 清理变量
    public void ClearData()
    {
        m_clickedGoods = null;
    }

    /// <summary>
    /// 清理筛选状态
    /// </summary>
    private void ClearFilterState()
    {
        // 清理显示所有物品筛选状态
        m_chkGoodsTypeAll.CheckedGradually = true;
        // Checking the All boxes restores the default filter. Nulling both the last and the
        // current selection makes the next _RefreshMallGoods call see a change and reload the
        // grid.
        m_chkGoodsTypeCoinAll.CheckedGradually = true;

        mLastGoodsType = null;
        mLastGoodsCoinType = GoodsCoinCategory.None;
        mCurGoodsType = null;
        mCurGoodsCoinType = GoodsCoinCategory.None;
    }

    #region 左侧区域刷新

    /// <summary>
    /// 徽章栏刷新
    /// </summary>
    void _InitData_Badge()
    {
        // 初始化徽章栏
        for (ushort usIdx = 0; usIdx < m_arrMallBadgeGrid.Length; ++usIdx)
        {
            // Resets every badge slot in the grid; the fitting's own badge state is not touched
            // here.
            m_arrMallBadgeGrid[usIdx].InitBadgeGrid();
        }
    }

    // 服务器消息处理
    void OnRefreshPt(GameMsgBase msg)
    {
        // The three refresh handlers only rewrite a label from the server's value and do not
        // update RoleAttr.
        GameMsg_S2C_RefreshPt refreshCoin = (GameMsg_S2C_RefreshPt)msg;
        if (refreshCoin != null)
        {
            SetCoinMValue(refreshCoin.nPt.ToString());
        }
    }

    // 服务器消息处理
    void OnRefreshMoney(GameMsgBase msg)
    {
        GameMsg_S2C_RefreshMoney refreshCoin = (GameMsg_S2C_RefreshMoney)msg;
        if (refreshCoin != null)
        {
            SetCoinGValue(refreshCoin.nMoney.ToString());
        }
    }

    // 服务器消息处理
    void OnRefreshPtBind(GameMsgBase msg)
    {
        GameMsg_S2C_RefreshPtBind refreshCoin = (GameMsg_S2C_RefreshPtBind)msg;
        if (refreshCoin != null)
        {
            SetCoinMbindValue(refreshCoin.nPtBind.ToString());
        }
    }

    void OnEnterMallRemaind(GameMsgBase msg)
    {
        GameMsg_S2C_EnterMallRes msgEnterMall = (GameMsg_S2C_EnterMallRes)msg;
        // The reminder tip appears only when the server asks for it and the HideForIos function is
        // off.
        if (msgEnterMall.m_bNotify && !StaticData.SysMgr.GetFunctionState(FunctionSwitch.HideForIos))
        {
            string strTips = SystemTips.GetTipsContent("Goods_MoneyWillBeClear");
            if (!StaticData.SysMgr.GetFunctionState(FunctionSwitch.HideForIos))
            {
                TipsBoxControl.ShowOKTipsBox(strTips, null);
            }
        }
    }

    /// <summary>
    /// 钻石值刷新
    /// </summary>
    void SetCoinMValue(string coin)
    {
        m_lblMValue.text = coin;
    }

    /// <summary>
    /// 游戏币值刷新
    /// </summary>
    void SetCoinGValue(string coin)
    {
        m_lblGValue.text = coin;
    }

    /// <summary>
    /// 钻石绑定值刷新
    /// </summary>
    void SetCoinMbindValue(string coin)
    {
        m_lblMbindValue.text = coin;
    }

    #endregion


    #region 商品信息接收及售卖信息处理

    /// <summary>
    /// 刷新Mall展示的商品
    /// </summary>
    void _LoadMallGoods()
    {
        // Does nothing until the goods data has loaded; after that it resets the filter and shows
        // every category for every currency behind a loading screen.
        if (MallGoodsData.IsGoodsLoaded)
        {
            LoadingControl.ShowLoading(true);

            ClearFilterState();

            // 按类型加载物品并刷新
            _UpdateGoodsType(SystemTips.GetTipsContent("Goods_All"), "quanbu");
            // ClearFilterState has just nulled the last selection, so this call always reaches the
            // grid.
            _RefreshMallGoods(GoodsCategory.All.GoodsTypes, GoodsCoinCategory.ALL);

            LoadingControl.ShowLoading(false);
        }
    }

    /// <summary>
    /// 在线升级客户端更新商品
    /// </summary>
    /// <param name="msg"></param>
    private void OnGetGoodsResult(GameMsgBase msg)
    {
        // Any message bound to this handler reloads the whole list with the filters reset.
        _LoadMallGoods();
    }

    /// <summary>
    /// 购买商品结果
    /// </summary>
    private void OnBuyResult(GameMsgBase msg)
    {
        GameMsg_S2C_MallMallBuyResult buyResult = (GameMsg_S2C_MallMallBuyResult)msg;
        // Only nResult 0 is handled; any other value leaves the mall unchanged.
        if(buyResult.nResult == 0)
        {
            // Cart purchases need no extra work here; only saved-outfit purchases clear the
            // clicked item and redraw the grid.
            if(buyResult.nBuyFromType == (byte)MALL_GOODS_BUYFROM_TYPE.GOODS_BUYFROM_TYPE_SHOPCART)
            {
            }
            else if(buyResult.nBuyFromType == (byte)MALL_GOODS_BUYFROM_TYPE.GOODS_BUYFROM_TYPE_SAVEMOULD)
            {
                ClearData();

                m_MallGoodsGrid.RefreshList();
            }

            // Any successful purchase re-arms the cart guide arrow, so Update can show it again
            // once the cart has items.
            m_bShowCartGuide = false;
        }
    }

    /// <summary>
    /// 显示购物车
    /// </summary>
    /// <param name="dicMallGoods"></param>
    void _ShowUI_MallCart(Dictionary<ushort, MallGood> dicMallGoods, CartControl.CartType nCartType)
    {
        // An empty dictionary returns before the guide arrow is hidden or the cart window opens.
        if (dicMallGoods.Count <= 0)
        {
            // 没有需要购买的物品
            return;
        }

        HideNewGuideArrow();

        MallCartParam _MallCartParam = new MallCartParam();
        _MallCartParam.CartGoods = dicMallGoods;
        _MallCartParam.CartType = nCartType;
        // The cart window receives this controller as UIMallCtl along with the goods and the cart
        // type.
        _MallCartParam.UIMallCtl = this;

        UIMgr.ShowUISync(UIFlag.UI_MallCart, _MallCartParam);
    }

    #endregion

    #region 左侧按钮

    void OnClick_SaveImage()
    {
        // Builds the cart for saving the current outfit from fitted items still to be bought; ids
        // missing from MallGoodsData are dropped.
        Dictionary<ushort, MallGood> dicNeedBuyList = new Dictionary<ushort, MallGood>();
        List<ushort> listNeedBuy = Fitting.GetNeedBuyList();

        foreach (ushort usGoodsID in listNeedBuy)
        {
            MallGood theGood = MallGoodsData.GetMallGoods(usGoodsID);
            if (theGood != null)
            {

                if (theGood.m_ItemInfo.IsWeddingRing())
                {
                    // Wedding rings are kept only when the player has a couple and is married;
                    // every other case skips the ring.
                    if (!CoupleData.m_HasCouple || (CoupleData.m_HasCouple && !CoupleData.m_MyCoupleInfo.m_HasMarried))
                    {
                        continue;
                    }
                }

                // Indexing by id means an id repeated in listNeedBuy keeps a single entry.
                dicNeedBuyList[usGoodsID] = theGood;
            }
        }

        if (dicNeedBuyList.Count == 0)
        {
            // 没有需要购买的物品
            return;
        }

        _ShowUI_MallCart(dicNeedBuyList, CartControl.CartType.SaveCurrent);
    }

    void OnClickMallHelpBtn()
    {
        // Shows the help panel with the title and content held in MallGoodsData.
        m_HelpUI.gameObject.SetActive(true);
        m_HelpUI.SetHelp(MallGoodsData.m_strMallHelpTitle, MallGoodsData.m_strMallHelpContent);
    }

    /// <summary>
    /// 阻塞块_UI界面退出前处理流程
    /// </summary>
    IEnumerator ProcBefroeHideWind()
    {
        // Set first, before any yield, so an OnHideWnd that runs while this is still reverting
        // sees the flag and does not start a second run.
        m_bHasRevert = true;

        LoadingControl.ShowLoading(true);
        // 恢复原始装扮流程
        IEnumerator itorRevert = Fitting.Revert(m_playerMain);
        // Reverts the main player's outfit over several frames, then ends fitting on that model.
        while (itorRevert.MoveNext())
            yield return null;

        Fitting.EndFitting(m_playerMain);

        // The preview model is ended, unlinked from m_playerOtherSex and only then destroyed, so a
        // later ChangeRoleModel builds a new model instead of reusing the one being destroyed.
        if (null != m_playerOtherSex)
        {
            Fitting.EndFitting(m_playerOtherSex);
            NewPlayer tempPlayer = m_playerOtherSex;
            m_playerOtherSex = null;
            itorRevert = tempPlayer.DestroyPlayer();
            while (itorRevert.MoveNext())
                yield return null;
        }
        LoadingControl.ShowLoading(false);
    }
    /// <summary>
    /// 阻塞块_返回按钮
    /// </summary>
    void OnClick_Return()
    {
        // Exit asks for confirmation first when the cart has goods, then when fitted items are
        // still unbought; only one prompt appears, and confirming it runs ProcExitMall.
        if (MallCartData.Data.Count > 0)
        {
            TipsBoxControl.ShowYesNoTipsBox(SystemTips.GetTipsContent("Goods_ExitMall_RemindCart"), ProcExitMall);
            return;
        }

        List<ushort> listNeedBuy = Fitting.GetNeedBuyList();
        if (listNeedBuy.Count > 0)
        {
            TipsBoxControl.ShowYesNoTipsBox(SystemTips.GetTipsContent("Goods_ExitMall_RemindFitting"), ProcExitMall);
            return;
        }

        ProcExitMall();
    }

    /// <summary>
    /// Starts the revert and leaves the mall in the same frame, choosing the destination from the
    /// current scene and m_FromWhere.
    /// </summary>
    void ProcExitMall()
    {
        MainGame.maingame.StartCoroutine(ProcBefroeHideWind());

        if (null != CSceneBehaviour.Current)
        {
            WorldScene world = CSceneBehaviour.Current.gameObject.GetComponent<WorldScene>();
            if (null != world)
            {
                // In the world scene, World and Activity entries leave the building and the Lobby
                // entry switches building; any other entry does nothing in this branch.
                if (m_FromWhere == UIFlag.UI_World || m_FromWhere == UIFlag.UI_Activity)
                {
                    world.LeaveBuilding(UIID);
                }
                else if (m_FromWhere == UIFlag.UI_Lobby)
                {
                    SwitchInfo info = new SwitchInfo(UIID, m_FromWhere);
                    world.SwitchBuilding(info);
                }
            }
            else
            {
                RoomScene room = CSceneBehaviour.Current.gameObject.GetComponent<RoomScene>();
                if (null != room)
                {
                    // When the room has been quit, the room data is destroyed and the player
                    // returns to the world with the room's quit tips.
                    if (RoomData.HasQuit)
                    {
                        BackToWorldData data = new BackToWorldData();
                        data.m_strTips = RoomData.QuitTips();
                        RoomData.DestroyRoom();
                        MainGame.maingame.StartCoroutine(MainLogic.BackToWorld(UIFlag.UI_Lobby, data));
                    }
                    else
                    {
                        // Leaving equip mode is reported for the same room entries that sent
                        // InEquip in OnShowWnd; the opening screen is then shown again in place of
                        // this window.
                        if (m_FromWhere == UIFlag.UI_Room || m_FromWhere == UIFlag.UI_LiveRoom)
                        {
                            GameMsg_C2S_OutEquip msgOutEquip = new GameMsg_C2S_OutEquip();
                            msgOutEquip.m_nRoomType = (byte)RoomData.RoomType;
                            MainLogic.SendMsg(msgOutEquip);
                        }

                        UIMgr.ShowUISync(m_FromWhere, null, UIID);
                    }
                }
                else
                {
                    UIMgr.ShowUISync(m_FromWhere, null, UIID);
                }
            }
        }
    }

    /// <summary>
    /// 综合筛选
    /// </summary>
    void OnClick_UseFilter()
    {
        m_FSMSubMenu.SendEvent("OnClick");
    }

    /// <summary>
    /// 打开购物车
    /// </summary>
    void OnClick_UICart()
    {
        // Opening with an empty cart does nothing, because _ShowUI_MallCart returns early.
        _ShowUI_MallCart(MallCartData.Data, CartControl.CartType.Default);
    }

    void OnClick_ItemBag()
    {
        // Uses the same cart confirmation as the return button before switching to the item bag.
        if (MallCartData.Data.Count > 0)
        {
            TipsBoxControl.ShowYesNoTipsBox(SystemTips.GetTipsContent("Goods_ExitMall_RemindCart"), SwitchUIToItemBag);
            return;
        }
        SwitchUIToItemBag();
    }

    void SwitchUIToItemBag()
    {
        MainGame.maingame.StartCoroutine(EnterItemBag());
    }

    IEnumerator EnterItemBag()
    {
        LoadingControl.ShowLoading(true);

        // Calls ProcBefroeHideWind directly, which sets m_bHasRevert, so the OnHideWnd that
        // follows does not revert again; the item bag opens only after the revert finishes, with
        // the mall passed as its return target.
        IEnumerator itorRevert = ProcBefroeHideWind();
        while (itorRevert.MoveNext())
            yield return null;

        IEnumerator itor = UIMgr.ShowUIAsync(UIFlag.UI_ItemBag, UIFlag.UI_Mall, UIID);
        while (itor.MoveNext())
            yield return null;

        LoadingControl.ShowLoading(false);
    }

    void OnClick_SearchGoods()
    {
        m_UISearchGoods.gameObject.SetActive(true);
    }

    public void ProcSearchGoodsName(string strText)
    {
        // Text that is empty after trimming is ignored; otherwise the untrimmed text goes to the
        // grid's name search.
        if (string.IsNullOrEmpty(strText.Trim()))
            return;
        m_MallGoodsGrid.RefreshGoods_ByGoodsName(strText);
    }
    void OnClick_Charge()
    {
        // The grid is reset before any recharge path is chosen.
        m_MallGoodsGrid.ResetGrid();

        // 是否可以充值
        if (StaticData.SysMgr.m_RechargeOpen)
        {
            // With the first-recharge activity on, players who already have it recharge directly
            // and the others get the first-recharge window; with it off, everyone recharges
            // directly.
            if (StaticData.SysMgr.m_FirstRechargeOpen)
            {
                // 首充活动开启
                if (NewPlayer.MainPlayer.RoleAttr.HasFirstReCharge)
                {
                    MainLogic.RequestRecharge();
                }
                else
                {
                    UIMgr.ShowUISync(UIFlag.UI_FirstRecharge);
                }
            }
            else
            {
                MainLogic.RequestRecharge();
            }
        }
        else
        {
            string tips = SystemTips.GetTipsContent("Recharge_RechargeNotOpen");
            TipsBoxControl.ShowOKTipsBox(tips, null);
        }
    }

    private void SetRechargeBtn()
    {
        // The button's parent is hidden when the Recharge function switch is off. Otherwise the
        // label shows the first-recharge text and hides the coin icon while that activity is on
        // and unclaimed, and shows the normal text with the coin icon in every other case.
        if (StaticData.SysMgr.GetFunctionState(FunctionSwitch.Recharge))
        {
            m_RechargeBtnWord.transform.parent.gameObject.SetActive(true);
            if (StaticData.SysMgr.m_FirstRechargeOpen && !NewPlayer.MainPlayer.RoleAttr.HasFirstReCharge)
            {
                // 首充活动未领取，优先显示
                m_RechargeBtnWord.text = SystemTips.GetTipsContent("Goods_FirstRecharge");
                m_RechageBtnCoin.SetActive(false);
            }
            else
            {
                m_RechargeBtnWord.text = SystemTips.GetTipsContent("Goods_Recharge");
                m_RechageBtnCoin.SetActive(true);
            }
        }
        else
        {
            m_RechargeBtnWord.transform.parent.gameObject.SetActive(false);
            return;
        }
    }

    /// <summary>
    /// 接收首充奖励返回消息
    /// </summary>
    void OnGetFirstReChargeGift(GameMsgBase msg)
    {
        // Only the label text changes; the coin icon keeps the state SetRechargeBtn left it in.
        m_RechargeBtnWord.text = SystemTips.GetTipsContent("Goods_Recharge");
    }

    void OnClick_RevertImage()
    {
        MainGame.maingame.StartCoroutine(ProcWhileRestore());
    }

    IEnumerator ProcWhileRestore()
    {
        // Reverts the currently fitted model, then clears the clicked item, redraws the grid and
        // resets the badge slots; TryOnHotCommend runs this as its first step.
        LoadingControl.ShowLoading(true);
        // 销毁原有的数据
        IEnumerator itorRevert = Fitting.RevertCurrentPlayer();
        while (itorRevert.MoveNext())
            yield return null;

        ClearData();
        m_MallGoodsGrid.RefreshList();
        // 初始装扮--徽章
        _InitData_Badge();

        LoadingControl.ShowLoading(false);
    }

    /// <summary>
    /// 徽章按钮点击事件
    /// </summary>
    /// <param name="badgeObj"></param>
    void OnClick_Badge(GameObject badgeObj)
    {
        // Clicking a filled slot undresses its badge; slots without a BadgeItem, or objects
        // without MallBadgeGrid, are ignored.
        MallBadgeGrid theBadgeGrid = badgeObj.GetComponent<MallBadgeGrid>();
        if (null != theBadgeGrid && null != theBadgeGrid.BadgeItem)
        {
            MainGame.maingame.StartCoroutine(ProcUndress(theBadgeGrid.BadgeItem));
        }
    }

    void OnClick_ChangeRoles()
    {
        // Toggles based on the sex being previewed, not the player's own sex.
        if (MallGenderFilter.GenderFilter == Sex_Type.Male)
        {
            ChangeRoleByGender(Sex_Type.Female);
        }
        else
        {
            ChangeRoleByGender(Sex_Type.Male);
        }
    }

    /// <summary>
    /// 切换性别
    /// </summary>
    void ChangeRoleByGender(Sex_Type sexType)
    {
        // Runs on this component, so the switch stops if the window is deactivated partway
        // through.
        StartCoroutine(ChangeRoleModel(sexType));
    }

    IEnumerator ChangeRoleModel(Sex_Type sexType)
    {
        // The filter is set before the model exists, so CurrentPlayer can return a null preview
        // model until loading finishes.
        MallGenderFilter.GenderFilter = sexType;
        // The preview model is built only on the first switch to the other sex; later switches
        // reuse it until ProcBefroeHideWind destroys it.
        if (sexType != m_sexyTypeSelf && null == m_playerOtherSex)
        {
            LoadingControl.ShowLoading(true);

            BriefAttr brief = new BriefAttr();

            // A player who is not Male gets the "Boy" brief and a Male player gets the "Girl"
            // brief; both keep the main player's skin colour.
            if (m_sexyTypeSelf != Sex_Type.Male)
            {
                brief.m_strRoleName = "Boy";
                brief.m_bIsBoy = true;
            }
            else
            {
                brief.m_strRoleName = "Girl";
                brief.m_bIsBoy = false;
            }

            brief.m_nSkinColor = NewPlayer.MainPlayer.RoleAttr.SkinColor;

            m_playerOtherSex = NewPlayer.CreateOtherPlayer(brief, false, false, null, null);

            Vector3 pos = m_playerOtherSex.transform.position;
            // Moves the model to x = -10000, away from the main view; it is seen only through its
            // UI role camera.
            m_playerOtherSex.transform.position = new Vector3(-10000, pos.y, pos.z);

            // Waits one frame at a time until the body exists, before the camera is set up and
            // animations are applied.
            while (!m_playerOtherSex.BodyCreated)
            {
                yield return null;
            }

            LoadingControl.ShowLoading(false);
        }

        m_iconGender.spriteName = (sexType == Sex_Type.Male) ? "nv_2" : "nan_2";

        // Only the shown model keeps a UI camera: the other model loses its camera before the
        // shown one is set up.
        if (sexType == m_sexyTypeSelf)
        {
            if (null != m_playerOtherSex)
            {
                m_playerOtherSex.DestroyUIRoleCamera();
            }
            _SetShowPlayer(m_playerMain);
        }
        else
        {
            m_playerMain.DestroyUIRoleCamera();
            _SetShowPlayer(m_playerOtherSex);
             
            if (null != m_playerOtherSex.RoleStyle)
            {
                // The preview model replays the move animation for every fitted slot, so its
                // motion matches the current outfit.
                foreach (ItemCloth_Type partType in m_MallFitting.CurrentFittingCloths.Keys)
                {
                    m_playerOtherSex.RoleStyle.ChangeMoveAnimation(m_MallFitting.CurrentFittingCloths[partType], partType);
                }
            }
        }

        // Every switch clears the clicked item and, once goods are loaded, reloads the list for
        // the new sex with the filters reset.
        ClearData();
        _LoadMallGoods();
    }

    /// <summary>
    /// 商城装扮处理枢纽
    /// </summary>
    public void DressGoodsUnit(MallGoodsItem goodsUnit)
    {
        // A null unit is logged and ignored, and a click while another dress run is in progress is
        // dropped.
        if (null == goodsUnit)
        {
            Debug.LogError("Unbelievable! The clicked goods unit is null.");
            return;
        }

        // 人物装扮中禁止点击装备
        if (m_bProcDressing)
        {
            return;
        }

        // Dressing runs on MainGame.maingame, so it is not tied to this component's active state.
        MainGame.maingame.StartCoroutine(ProcDress(goodsUnit.ItemInfo));
    }

    void OnDownPackageCallBk()
    {
        GlobalFunc.ShowDownloadPackage();
    }

    /// <summary>
    /// 执行装扮流程
    /// </summary>
    private IEnumerator ProcDress(CItemInfo itemInfo)
    {
        if (null != itemInfo)
        {
            // A second guard for callers that start ProcDress directly, like TryOnHotCommend; the
            // flag is set before the first yield, so runs started in the same frame see it.
            if(m_bProcDressing)
            {
                yield break;
            }
            m_bProcDressing = true;
            m_clickedGoods = itemInfo;

            if (itemInfo.IsCloth())
            {
                // 分清PatchPackage中已经包含了新装备特效的类型
                if(GlobalValue.s_PackageType == Package_Type.New)
                {
                    // With the New package type, a cloth not flagged m_bIsNew prompts for the
                    // update package; the try-on continues either way, and OnDownPackageCallBk
                    // starts the download only on confirmation.
                    if(m_clickedGoods.m_bIsNew == false)
                    {
                        // 挂更新包资源提示
                        TipsBoxControl.ShowYesNoTipsBox(SystemTips.GetTipsContent("UpdateResource_DownTips", string.Empty, GlobalValue.PackageSize), OnDownPackageCallBk);        
                    }
                }
                // 衣服
                IEnumerator itor = ProcDress_Cloth(itemInfo);
                while (itor.MoveNext())
                    yield return null;
            }
            else if (itemInfo.IsBadge())
            {
                // 徽章
                IEnumerator itor = ProcDress_Badge(itemInfo);
                while (itor.MoveNext())
                    yield return null;
            }
            else if (itemInfo.IsWeddingRing())
            {
                // 伴侣婚戒
                IEnumerator itor = ProcDress_WeddingRing(itemInfo);
                while (itor.MoveNext())
                    yield return null;
            }

            // 刷新一次
            m_MallGoodsGrid.RefreshList();
            // Items that are neither cloth, badge nor wedding ring still get this refresh and
            // release the flag; a null item skips both.
            m_bProcDressing = false;
        }
    }

    /// <summary>
    /// 装扮包括“衣服、头发”
    /// </summary>
    IEnumerator ProcDress_Cloth(CItemInfo itemInfo)
    {
        if (null != itemInfo)
        {
            ushort usItemType = itemInfo.m_nType;
            ItemCloth_Type itemClothType = (ItemCloth_Type)itemInfo.GetClothPos();

            // The slot comes from GetClothPos, and the type, icon and ExcludeItems are handed to
            // Fitting.TryOnCloth for the currently fitted model.
            IEnumerator itor = Fitting.TryOnCloth(usItemType, itemClothType, itemInfo.m_strIcon, itemInfo.ExcludeItems);
            while (itor.MoveNext())
                yield return null;
        }
    }

    /// <summary>
    /// 装扮徽章
    /// </summary>
    IEnumerator ProcDress_Badge(CItemInfo itemInfo)
    {
        if (null != itemInfo)
        {
            // The slot index from GetIdleBadgePos indexes m_arrMallBadgeGrid directly, so it must
            // lie within the array; the grid shows the badge before the fitting records it.
            int nBadgePos = Fitting.GetIdleBadgePos();
            m_arrMallBadgeGrid[nBadgePos].BadgePos = nBadgePos;
            IEnumerator itor = m_arrMallBadgeGrid[nBadgePos].SetBadgeItem(itemInfo);
            while (itor.MoveNext())
                yield return null;

            itor = Fitting.TryOnBadge(itemInfo.m_nType);
            while (itor.MoveNext())
                yield return null;
        }

    }

    /// <summary>
    /// 商城取消装扮处理枢纽
    /// </summary>
    public void UndressGoodsUnit(MallGoodsItem goodsUnit)
    {
        if (null != goodsUnit)
        {
            // Null units are ignored; the undress runs on MainGame.maingame.
            MainGame.maingame.StartCoroutine(ProcUndress(goodsUnit.ItemInfo));
        }
    }

    /// <summary>
    /// 执行Undress流程
    /// </summary>
    private IEnumerator ProcUndress(CItemInfo itemInfo)
    {
        // 清理点中对象的动画效果
        m_clickedGoods = null;

        // The clicked item is cleared even when itemInfo is null, but the grid is redrawn only
        // after a real undress.
        if (null != itemInfo)
        {
            IEnumerator itor = ProcUndressWithoutRefresh(itemInfo);
            while (itor.MoveNext())
                yield return null;

            // 刷新一次
            m_MallGoodsGrid.RefreshList();
        }
    }

    /// <summary>
    /// Performs the same undress as ProcUndress without the grid refresh, so ProcRefreshMallGoods
    /// can undress several items and reload the grid once.
    /// </summary>
    private IEnumerator ProcUndressWithoutRefresh(CItemInfo itemInfo)
    {
        if (null != itemInfo)
        {
            ushort usItemType = itemInfo.m_nType;
            ItemCloth_Type itemClothType = (ItemCloth_Type)itemInfo.GetClothPos();

            // 衣服
            if (itemInfo.IsCloth())
            {
                // The fitting removes the cloth by type and slot from the model it is currently
                // bound to.
                IEnumerator itor = Fitting.TryOffCloth(usItemType, itemClothType);
                while (itor.MoveNext())
                    yield return null;

                // On the preview model, only the wing slot's move animation is reapplied after a
                // cloth comes off, and only while a wing is still fitted.
                if (MallGenderFilter.GenderFilter != m_sexyTypeSelf && null != m_playerOtherSex)
                {
                    // 当Player位于动画中时，需要更改动作类型
                    if (null != m_playerOtherSex.RoleStyle)
                    {
                        if (m_MallFitting.CurrentFittingCloths.ContainsKey(ItemCloth_Type.ItemCloth_Type_Wing))
                        {
                            ushort tempItemID = m_MallFitting.CurrentFittingCloths[ItemCloth_Type.ItemCloth_Type_Wing];
                            m_playerOtherSex.RoleStyle.ChangeMoveAnimation(tempItemID, ItemCloth_Type.ItemCloth_Type_Wing);
                        }                       
                    }
                }
            }
            // 徽章
            else if (itemInfo.IsBadge())
            {
                IEnumerator itor = ProcUndress_Badge(usItemType);
                while (itor.MoveNext())
                    yield return null;
            }
            // 伴侣婚戒
            else if (itemInfo.IsWeddingRing())
            {
                // Wedding rings always clear slot 0 of the grid and make no fitting call.
                int nBadgePos = 0;
                m_arrMallBadgeGrid[nBadgePos].InitBadgeGrid();
            }
        }
    }

    /// <summary>
    /// 执行卸载流程
    /// </summary>
    IEnumerator ProcUndress_Badge(ushort usItemType)
    {
        // 徽章只有一格
        int nBadgePos = 0;
        // Badges are always removed from slot 0, whatever GetIdleBadgePos returned when dressing:
        // the grid slot is cleared first, then the fitting drops that position.
        m_arrMallBadgeGrid[nBadgePos].InitBadgeGrid();
        IEnumerator itor = Fitting.TryOffBadge(nBadgePos);
        while (itor.MoveNext())
            yield return null;
    }

    /// <summary>
    /// 事件: 购买商品
    /// </summary>
    public void BuyMallGoods(MallGoodsItem goodsUnit)
    {
        // 清理点中对象的动画效果
        m_clickedGoods = null;

        // A null unit only clears the clicked item; an id already in the cart is not added twice.
        if (null != goodsUnit)
        {
            ushort usGoodsID = goodsUnit.ItemInfo.m_nType;

            if (!MallCartData.ContainsKey(usGoodsID))
            {
                MallCartData.Add(usGoodsID);
            }
        }
    }

    /// <summary>
    /// 事件：希望出售该物品
    /// </summary>
    /// <param name="goodsUnit"></param>
    public void DesireMallGoods(MallGoodsItem goodsUnit)
    {
        m_clickedGoods = null;

        if(null != goodsUnit)
        {
            GameMsg_C2S_MallDesire msg = new GameMsg_C2S_MallDesire();
            // Sends the wish for the unit's GoodsData type and waits for
            // MSG_S2C_MALL_DESIRERESULT, which OnDesireResult answers.
            msg.nTypeID = goodsUnit.GoodsData.m_nType;
            MainLogic.SendMsg(msg);
            MsgWaitControl.StartWaiting(GameMsgType.MSG_S2C_MALL_DESIRERESULT);
        }
    }

    #endregion

    #region 入口菜单

    /// <summary>
    /// Each category handler sets the header text and sprite, then refreshes with its type array
    /// and the coin filter already chosen.
    /// </summary>
    void OnActivateAll()
    {
        _UpdateGoodsType(SystemTips.GetTipsContent("Goods_All"), "quanbu");
        _RefreshMallGoods(GoodsCategory.All.GoodsTypes, mCurGoodsCoinType);
    }

    void OnActivateBadge()
    {
        _UpdateGoodsType(SystemTips.GetTipsContent("Goods_Badge"), "huizhang");
        _RefreshMallGoods(new GoodsType[] { GoodsType.BADGE }, mCurGoodsCoinType);
    }
    void OnActivateBadgeRing()
    {
        _UpdateGoodsType(SystemTips.GetTipsContent("Goods_BadgeRing"), "jiezhi");
        _RefreshMallGoods(new GoodsType[] { GoodsType.WEDDINGRING }, mCurGoodsCoinType);
    }
    void OnActivateClothes()
    {
        _UpdateGoodsType(SystemTips.GetTipsContent("Goods_Cloths"), "fuzhuang");
        _RefreshMallGoods(GoodsCategory.Cloths.GoodsTypes, mCurGoodsCoinType);
    }
    void OnActivateCoat()
    {
        _UpdateGoodsType(SystemTips.GetTipsContent("Goods_Coat"), "shangyi");
        _RefreshMallGoods(new GoodsType[] { GoodsType.JACKET }, mCurGoodsCoinType);
    }
    void OnActivateCoupon()
    {
        _UpdateGoodsType(SystemTips.GetTipsContent("Goods_Coupon"), "shouquan_1");
        _RefreshMallGoods(new GoodsType[] { GoodsType.RECOMMEND }, mCurGoodsCoinType);
    }
    void OnActivateHair()
    {
        _UpdateGoodsType(SystemTips.GetTipsContent("Goods_Hair"), "faxing");
        _RefreshMallGoods(new GoodsType[] { GoodsType.HAIRSTYLE }, mCurGoodsCoinType);
    }
    void OnActivateHot()
    {
        _UpdateGoodsType(SystemTips.GetTipsContent("Goods_Hot"), "remai");
        // Passes a one-element array holding the default GoodsType value instead of a named type.
        _RefreshMallGoods(new GoodsType[1], mCurGoodsCoinType);
    }
    void OnActivateJewel()
    {
        _UpdateGoodsType(SystemTips.GetTipsContent("Goods_Decs"), "shipin");
        _RefreshMallGoods(GoodsCategory.Decs.GoodsTypes, mCurGoodsCoinType);
    }
    void OnActivateNew()
    {
        _UpdateGoodsType(SystemTips.GetTipsContent("Goods_New"), "xinpin");
        _RefreshMallGoods(new GoodsType[] { GoodsType.NEW }, mCurGoodsCoinType);
    }
    void OnActivateOther()
    {
        _UpdateGoodsType(SystemTips.GetTipsContent("Goods_Other"), "qita");
        _RefreshMallGoods(new GoodsType[] { GoodsType.OTHER }, mCurGoodsCoinType);
    }
    void OnActivateProp()
    {
        _UpdateGoodsType(SystemTips.GetTipsContent("Goods_Props"), "daojv");
        _RefreshMallGoods(GoodsCategory.Props.GoodsTypes, mCurGoodsCoinType);
    }
    void OnActivateRebate()
    {
        _UpdateGoodsType(SystemTips.GetTipsContent("Goods_Rebate"), "zhekou");
        _RefreshMallGoods(new GoodsType[] { GoodsType.REBATE }, mCurGoodsCoinType);
    }
    void OnActivateShoes()
    {
        _UpdateGoodsType(SystemTips.GetTipsContent("Goods_Shoes"), "xiezi");
        _RefreshMallGoods(new GoodsType[] { GoodsType.SHOES }, mCurGoodsCoinType);
    }
    void OnActivateTrouser()
    {
        _UpdateGoodsType(SystemTips.GetTipsContent("Goods_Trouser"), "xiayi");
        _RefreshMallGoods(new GoodsType[] { GoodsType.TROUSERS }, mCurGoodsCoinType);
    }
    void OnActivateWing()
    {
        _UpdateGoodsType(SystemTips.GetTipsContent("Goods_Wing"), "chibang");
        _RefreshMallGoods(new GoodsType[] { GoodsType.HANDWING }, mCurGoodsCoinType);
    }

    void OnActivatePrecious()
    {
        // An empty sprite name hides the header icon and switches the header background in
        // _UpdateGoodsType.
        _UpdateGoodsType(SystemTips.GetTipsContent("Goods_Precious"), string.Empty);
        _RefreshMallGoods(GoodsCategory.Precious.GoodsTypes, mCurGoodsCoinType);
    }

    void OnActivateCoinAll()
    {
        // Coin handlers only store the coin filter; the grid changes on the next category pick or
        // menu background click.
        mCurGoodsCoinType = GoodsCoinCategory.ALL;
    }
    void OnActivateCoinMB()
    {
        mCurGoodsCoinType = GoodsCoinCategory.MB;
    }
    void OnActivateCoinGold()
    {
        mCurGoodsCoinType = GoodsCoinCategory.GlodCoin;
    }
    #endregion

    #region 刷新显示逻辑

    /// <summary>
    /// Last holds what the grid last loaded and Cur holds what the next refresh uses; they differ
    /// only after a coin handler has changed mCurGoodsCoinType.
    /// </summary>
    GoodsType[] mLastGoodsType = null;
    GoodsType[] mCurGoodsType = null;
    GoodsCoinCategory mLastGoodsCoinType = GoodsCoinCategory.None;
    GoodsCoinCategory mCurGoodsCoinType = GoodsCoinCategory.None;

    /// <summary>
    /// 刷新显示商品
    /// </summary>
    /// <param name="arrGoodsType"></param>
    /// <param name="coinType"></param>
    void _RefreshMallGoods(GoodsType[] arrGoodsType, GoodsCoinCategory coinType)
    {
        // The submenu closes on every call, even when nothing reloads.
        _HideSubMenu();

        // Reloads only when the type set or the coin type changed. Example: after Shoes with ALL,
        // picking Shoes with ALL again only closes the menu, but choosing MB first makes the coin
        // types differ and triggers a reload.
        if (!EqualGoodsType(mLastGoodsType, arrGoodsType) || !mLastGoodsCoinType.Equals(coinType))
        {
            mLastGoodsType = arrGoodsType;
            mLastGoodsCoinType = coinType;

            mCurGoodsType = arrGoodsType;
            mCurGoodsCoinType = coinType;

            // A new selection always starts unsorted, and the sort button is redrawn to match.
            SortStateFitler.ResetDefault();
            _RefreshBtn_SortPrice();

            m_MallGoodsGrid.RefreshGoods_ByTypeArray(arrGoodsType, coinType);
        }
    }

    /// <summary>
    /// Order does not matter: the arrays match when both are null, or when the lengths are equal
    /// and every element of the first appears in the second. Example: {JACKET, SHOES} matches
    /// {SHOES, JACKET}, and a null array never matches a non-null one.
    /// </summary>
    bool EqualGoodsType(GoodsType[] oneType, GoodsType[] otherType)
    {
        if (oneType == null)
        {
            return (otherType == null);
        }

        if (otherType == null)
        {
            return false;
        }

        if (oneType.Length != otherType.Length)
        {
            return false;
        }

        List<GoodsType> otherList = new List<GoodsType>(otherType);

        foreach (GoodsType type in oneType)
        {
            if (!otherList.Contains(type))
            {
                return false;
            }
        }
        return true;
    }

    void _UpdateGoodsType(string strText, string strSprite)
    {
        m_lblGoodsType.text = strText;

        bool bHideSprite = false;
        if (strSprite.CompareTo(string.Empty) == 0)
            bHideSprite = true;

        if (bHideSprite)
        {
            m_spriteGoodsType.gameObject.SetActive(false);
        }
        else
        {
            m_spriteGoodsType.gameObject.SetActive(true);

            // The wedding ring sprite is taken from CommonUI.AtlasTexture2; every other category
            // uses AtlasTexture1.
            if (strSprite == "jiezhi")
            {
                m_spriteGoodsType.atlas = CommonUI.AtlasTexture2;
            }
            else
            {
                m_spriteGoodsType.atlas = CommonUI.AtlasTexture1;
            }

            m_spriteGoodsType.spriteName = strSprite;
        }

        // 紫底
        string strNormalImage = "shangcheng_zicaidan";
        // An empty sprite name, passed only by the precious category, switches the button and its
        // background to "feimai"; the others use "shangcheng_zicaidan".
        if (strSprite.CompareTo(string.Empty) == 0)
            strNormalImage = "feimai";

        m_btnGoodsType.hoverSprite = strNormalImage;
        m_btnGoodsType.normalSprite = strNormalImage;
        m_btnGoodsType.pressedSprite = strNormalImage;

        m_spriteGoodsTypeBK.spriteName = strNormalImage;
    }

    // 再次点击当前菜单背景恢复选择刷新
    void OnClick_MenuBK()
    {
        // Re-runs the current selection; it reloads only if the coin filter changed since the last
        // load, and otherwise just closes the submenu.
        _RefreshMallGoods(mCurGoodsType, mCurGoodsCoinType);
    }

    void _HideSubMenu()
    {
        if (m_goMenuUI.activeSelf)
        {
            // The FSM's "in" event is sent only while the menu object is active.
            m_FSMSubMenu.SendEvent("in");
        }
    }

    #endregion

    #region 按价格排序

    void OnClick_SortPrice()
    {
        // Advances the sort state one step and wraps back to the default at SortType_End. Landing
        // on SortType_Begin reloads by type and coin to restore the unsorted list; any other state
        // re-sorts the current grid.
        SortStateFitler.SortState++;
        if (SortStateFitler.SortState >= SortType.SortType_End)
        {
            SortStateFitler.ResetDefault();
        }

        _RefreshBtn_SortPrice();
        if (SortStateFitler.SortState == SortType.SortType_Begin)
        {
            m_MallGoodsGrid.RefreshGoods_ByTypeArray(mCurGoodsType, mCurGoodsCoinType);
        }
        else
        {
            m_MallGoodsGrid.RefreshGoods_BySortState();
        }
    }

    void _RefreshBtn_SortPrice()
    {
        string strNormalImage = "paixu_moren";
        string strRaiseImage = string.Empty;
        // Both price states show the price sprite with an up or down arrow; SortType_Begin and any
        // other value show the default sprite and hide the arrow.
        switch (SortStateFitler.SortState)
        {
            case SortType.SortType_Price_UP:
                strNormalImage = "paixu_jiage";
                strRaiseImage = "paixu_up";
                break;
            case SortType.SortType_Price_Down:
                strNormalImage = "paixu_jiage";
                strRaiseImage = "paixu_down";
                break;
            case SortType.SortType_Begin:
            default:
                strNormalImage = "paixu_moren";
                break;
        }

        if (strNormalImage == string.Empty)
        {
            m_spriteSortType.gameObject.SetActive(false);
        }
        else
        {
            m_spriteSortType.gameObject.SetActive(true);
            m_spriteSortType.spriteName = strNormalImage;
        }

        if (strRaiseImage == string.Empty)
        {
            m_arrowSortPrice.gameObject.SetActive(false);
        }
        else
        {
            m_arrowSortPrice.gameObject.SetActive(true);
            m_arrowSortPrice.spriteName = strRaiseImage;
        }
    }


    void OnClick_HotCommend()
    {
        // Reads the recommended outfit from the fitting and tries it on in a coroutine on
        // MainGame.maingame.
        CHotCommend tempHotCommend = Fitting.GetHotCommendData();
        MainGame.maingame.StartCoroutine(TryOnHotCommend(tempHotCommend));
    }

    IEnumerator TryOnHotCommend(CHotCommend hotCommend)
    {
        // Needs both a recommendation and a valid fitting. The outfit is restored first, then each
        // listed good that still exists is dressed in turn, and each ProcDress finishes before the
        // next one starts.
        if (hotCommend != null && Fitting.IsValid())
        {
            LoadingControl.ShowLoading(true);

            IEnumerator itorRevert = ProcWhileRestore();
            while (itorRevert.MoveNext())
                yield return null;

            foreach (ushort uiGoodsID in hotCommend.ListGoods)
            {
                MallGood mallGood = MallGoodsData.GetMallGoods(uiGoodsID);
                if (null != mallGood)
                {
                    IEnumerator itor = ProcDress(mallGood.m_ItemInfo);
                    while (itor.MoveNext())
                        yield return null;
                }
            }

            LoadingControl.ShowLoading(false);
        }
    }



    private void OnStartPhotoCapture()
    {
        // Collects every non-zero fitted item id, or none when the main player's RoleItem is null,
        // and stores them joined with m_SplitFlag in ShareData.ExData before showing the share
        // controller.
        if (m_SharePhotoCtrl != null)
        {
            PlayerItem theRole = NewPlayer.MainPlayer.RoleItem;
            List<ushort> itemTypeList = new List<ushort>();

            if (theRole != null)
            {

                foreach (KeyValuePair<ItemCloth_Type, ushort> kvp in m_MallFitting.CurrentFittingCloths)
                {
                    if (kvp.Value != 0)
                    {
                        itemTypeList.Add(kvp.Value);
                    }
                }
            }

            System.Text.StringBuilder tempBuilder = new System.Text.StringBuilder();
            // Example: ids 101 and 205 become "101|205"; the separator goes only between ids, so a
            // single id has none and an empty list gives an empty string.
            for (int i = 0; i < itemTypeList.Count; i++)
            {
                tempBuilder.Append(itemTypeList[i]);
                if (i + 1 != itemTypeList.Count)
                {
                    tempBuilder.Append(m_SplitFlag);
                }
            }

            ShareData.ExData = tempBuilder.ToString();
            m_SharePhotoCtrl.gameObject.SetActive(true);
        }
    }

    private void OnEndPhotoCapture()
    {
        if (m_SharePhotoCtrl != null)
        {
            m_SharePhotoCtrl.gameObject.SetActive(false);
        }
    }

    private void OnCanSocialShareFirst(GameMsgBase msg)
    {
        // Re-runs the capture setup when the server reports the share state, replacing the earlier
        // attach.
        InitPhotoCaptureControl();
    }

    private void OnDesireResult(GameMsgBase msg)
    {
        if(msg == null)
        {
            return;
        }

        GameMsg_S2C_MallDesireResult desireResult = (GameMsg_S2C_MallDesireResult)msg;
        if(desireResult != null)
        {
            // Shows the server's reply as a tip, using strReturn as the tip key.
            TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(desireResult.strReturn), null);
        }
    }

    IEnumerator ProcDress_WeddingRing(CItemInfo itemInfo)
    {
        if (null != itemInfo)
        {
            // Rings take a slot from GetIdleBadgePos as badges do, but only the grid is updated;
            // no fitting call is made.
            int nBadgePos = Fitting.GetIdleBadgePos();
            m_arrMallBadgeGrid[nBadgePos].BadgePos = nBadgePos;
            IEnumerator itor = m_arrMallBadgeGrid[nBadgePos].SetWeddingRingItem(itemInfo);
            while (itor.MoveNext())
                yield return null;
        }
    }

    /// <summary>
    /// 商城商品状态发生改变，判断当前购物车和试衣间的商品，
    /// 【不处理变更状态商品的Fitting Objects。这些Objects包括玩家战力属性。只处理变更状态的商品如何影响战力属性（待添加相关逻辑）】
    /// </summary>
    public void OnMallGoodsChanged(GameMsgBase msg)
    {
        GameMsg_S2C_AllMallGoodsInfo newMsg = (GameMsg_S2C_AllMallGoodsInfo)msg;
        // Goods info arrives in parts, and only the part whose m_CurrentIndex equals m_Total
        // triggers the refresh, for example part 3 of 3.
        if (newMsg.m_CurrentIndex == newMsg.m_Total)
        {
            // With the cart window open, the refresh runs at once; otherwise a tip appears and the
            // refresh runs from its OK callback.
            bool isMallCartShow = UIMgr.IsUIShowing(UIFlag.UI_MallCart);
            if (isMallCartShow)
            {
                ProcRefreshMallGoods();
            }
            else
            {
                TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent("Goods_HotUpdate_Mall"), ProcRefreshMallGoods);
            }
        }
    }

    public void ProcRefreshMallGoods()
    {
        //::先处理购物车中过期的物品，删除或者替代过期或者变更了的物品  
        MallGood tempMallGoods = null;
        List<ushort> invalidCartGoods = new List<ushort>();
        List<ushort> replaceCartGoods = new List<ushort>();

        // Ids are gathered first and removed after the loop, because changing a Dictionary while
        // it is being enumerated throws. Missing goods are dropped from the cart, and changed
        // goods are removed and added again by id.
        foreach (KeyValuePair<ushort, MallGood> kvp in MallCartData.Data)
        {
            tempMallGoods = MallGoodsData.GetMallGoods(kvp.Key);

            if(tempMallGoods == null)
            {
                invalidCartGoods.Add(kvp.Key);
            }
            else if(tempMallGoods.IsGoodsChanged(kvp.Value))
            {
                replaceCartGoods.Add(kvp.Key);
            }
        }

        foreach (ushort invalidID in invalidCartGoods)
        {
            MallCartData.Remove(invalidID);
        }

        foreach (ushort replaceID in replaceCartGoods)
        {
            MallCartData.Remove(replaceID);
            MallCartData.Add(replaceID);
        }

        //::再处理试衣间中过期的物品
        List<ushort> tempCurFittingList = Fitting.GetCurFittingList();
        if(tempCurFittingList != null)
        {
            // Walks the fitting list from the end. Items no longer sold are undressed without a
            // grid refresh, each in its own coroutine that is not awaited, so the reload below can
            // run before they finish.
            for(int i = tempCurFittingList.Count - 1; i > -1; i--)
            {
                tempMallGoods = MallGoodsData.GetMallGoods(tempCurFittingList[i]);

                if(tempMallGoods == null)
                {
                    MainGame.maingame.StartCoroutine(ProcUndressWithoutRefresh(StaticData.ItemDataMgr.GetByID(tempCurFittingList[i])));
                }
            }
        }

        // 场景相关的字段都重置
        m_clickedGoods = null;
        // Redraws the sort button and reloads the current selection directly, bypassing the change
        // check in _RefreshMallGoods.
        _RefreshBtn_SortPrice();
        m_MallGoodsGrid.RefreshGoods_ByTypeArray(mCurGoodsType, mCurGoodsCoinType);
    }
    #endregion
    #region 新手引导

    void ShowNewGuideTips()
    {
        // While the guide is before its end value, the mall step shows its tip once the share
        // photo setup has finished; when the state equals the end value, the close arrow is
        // offered instead.
        if (NewGuideData.m_GuideQuestState < (byte)NewGuideType.NewGuideEnd)
        {
            if (NewGuideData.m_CurrentGuideStep == NewGuideStep.GuideMall)
            {
                TipsBoxControl.ShowOKTipsBox(NewGuideData.m_GuideTips, null);
            }
        }
        else if (NewGuideData.m_GuideQuestState == (byte)NewGuideType.NewGuideEnd)
        {
            ShowNewGuideArrow_Close();
        }
    }

    public void ShowNewGuideArrow(Transform transItem,Transform trans, GuideArrowDir dir)
    {
        if (NewGuideData.m_GuideBlocking)
        {
            // In blocking mode, the blocking box is a 120 by 140 pixel rectangle centred on the
            // item's screen point. Example: an item at (400, 300) gives corners (340, 370) and
            // (460, 230); the top-left corner has the larger y because screen y grows upward.
            Vector3 arrowPos = m_MainCamera.WorldToScreenPoint(transItem.position);
            Vector3 blockingTL = new Vector3(arrowPos.x - 60, arrowPos.y + 70, arrowPos.z);
            Vector3 blockingBR = new Vector3(arrowPos.x + 60, arrowPos.y - 70, arrowPos.z);

            GuideArrowControl.AttachGuideArrow(trans, dir, blockingTL,blockingBR);
        }
        else
        {
            GuideArrowControl.AttachGuideArrow(trans, dir);
        }
    }

    void ShowNewGuideArrow_Close()
    {
        if (NewGuideData.m_GuideQuestState == (byte)NewGuideType.NewGuideEnd
            && NewGuideData.m_CurrentGuideStep == NewGuideStep.GuideMall)
        {
            // The close arrow appears only when the guide state equals the end value while the
            // step is still GuideMall; the blocking rectangle comes from the two close corner
            // transforms.
            if (NewGuideData.m_GuideBlocking)
            {
                Vector3 blockingTL = m_MainCamera.WorldToScreenPoint(m_NewGuideCloseTL.position);
                Vector3 blockingBR = m_MainCamera.WorldToScreenPoint(m_NewGuideCloseBR.position);

                GuideArrowControl.AttachGuideArrow(m_NewGuideCloseDock, GuideArrowDir.L2R, blockingTL, blockingBR);
            }
            else
            {
                GuideArrowControl.AttachGuideArrow(m_NewGuideCloseDock, GuideArrowDir.L2R);
            }
        }
    }

    bool m_bShowCartGuide = false;
    void ShowNewGuideArrow_Cart()
    {
        if (NewGuideData.m_GuideQuestState < (byte)NewGuideType.NewGuideEnd
            && NewGuideData.m_CurrentGuideStep == NewGuideStep.GuideMall
            && !m_bShowCartGuide)
        {
            // The cart arrow uses the same layout, shown while the guide is before its end value
            // at the mall step and the flag is clear.
            if (NewGuideData.m_GuideBlocking)
            {
                Vector3 blockingTL = m_MainCamera.WorldToScreenPoint(m_NewGuideCartTL.position);
                Vector3 blockingBR = m_MainCamera.WorldToScreenPoint(m_NewGuideCartBR.position);

                GuideArrowControl.AttachGuideArrow(m_NewGuideCartDock, GuideArrowDir.L2R, blockingTL, blockingBR);
            }
            else
            {
                GuideArrowControl.AttachGuideArrow(m_NewGuideCartDock, GuideArrowDir.L2R);
            }

            // Set after attaching, so the per-frame call from Update stops attaching the arrow
            // again.
            m_bShowCartGuide = true;
        }
    }

    void HideNewGuideArrow()
    {
        if (NewGuideData.m_GuideQuestState < (byte)NewGuideType.NewGuideEnd
            && NewGuideData.m_CurrentGuideStep == NewGuideStep.GuideMall)
        {
            // Detaches only while the guide is before its end value at the mall step; in any other
            // state the arrow is left as it is.
            GuideArrowControl.DettachGuideArrow();
        }
    }
    #endregion
}
