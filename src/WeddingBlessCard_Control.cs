/*
 * Shows the blessing card of one married couple: labels are filled from the WeddingBlessCardInfo
 * handed to OnShowWnd, both spouses' person info is requested from the server, and two player
 * models are built far off-screen and play random paired animations. Inited clears the previous
 * card and starts ShowPlayers. That coroutine waits until OnGetPersonInfoResult has run
 * ShowBoyModel and ShowGirlModel, which set m_boyReady and m_girlReady. It then prepares and plays
 * the first pair. After that, PlayAinmationEvent arms a two-second countdown in Update, which
 * plays the next pair. Hiding the window detaches photo capture, and ClearData releases the
 * animation clips and destroys both models.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using GameMessage_Define;

public class WeddingBlessCard_Control : UIWnd
{
    [SerializeField]
    private UILabel m_groomName;            //η·θ?η§°θ°
    [SerializeField]
    private UILabel m_brideName;            //ε©ε?θ§θ²εη§°
    [SerializeField]
    private UILabel m_coupleData;           //ηθ΅ε―Ήζ?₯ζ
    [SerializeField]
    private UILabel m_marriageData;         //ε©η€ζ?₯ζ
    [SerializeField]
    private UILabel m_blessValue;           //η₯ηζ»ε€Ό
    [SerializeField]
    private UILabel m_rankValue;            //ζζΊζεηΎε
    [SerializeField]
    private UILabel m_intimacyValue;        //η·θ΅ε―Ήθ§θ²δΊ²ε―ε¦ε€Ό
    [SerializeField]
    private UILabel m_loveDeclaration;      //θ°θ¨
    [SerializeField]
    private Transform m_CaptureDock;        //ζζ―ζ€η’Όε¨θ?Ύη½?
    [SerializeField]
    private Transform m_ShowRectTL;     //             ε·¦δΈθ§εη§€θ―¦?θ§θ²δ½η½?
    [SerializeField]
    private Transform m_ShowRectBR;     //             ε³δΈθ§εη§€θ―¦?θ§θ²δ½η½?
    [SerializeField]
    private Camera m_ShowCamera;        //             θ§θ²ζΎη€Ίηζ¨‘εζ΄εΌζΉεεη§?
    [SerializeField]
    private PlayerScrutinizeControl m_ScrutinizeControl;
    [SerializeField]
    private GameObject[] m_HiddenUI;   //ίηζ­€εη§δΈθ?Έηεζ΅ηι¨ε

    private NewPlayer m_GroomPlayer;        //η·δΊΊζ¨‘η»
    private NewPlayer m_BridePlayer;        //ε¨εζ¨‘η»
    private WeddingBlessCardInfo m_cardInfo;
    private bool m_boyReady = false;
    private bool m_girlReady = false;

    /// <summary>
    /// Both models are placed at this point, far along x from the rest of the scene, and are seen
    /// through the UI role camera that ShowBoyModel creates.
    /// </summary>
    private Vector3 m_playerPosition = new Vector3(-10000, 0, 0);

    private List<string> m_boyAniList; //η·θΆ£ε¨η»εθ‘¨
    private List<string> m_girlAniList;//ε₯³θΆ£ε¨η»εθ‘¨

    /// <summary>
    /// Pause in seconds between an animation event and the next random pair. Update,
    /// PlayAinmationEvent and ClearData reset it to 2.
    /// </summary>
    private float interval = 2.0f;
    /// <summary>
    /// Set by PlayAinmationEvent. While true, Update counts interval down. It is cleared when the
    /// countdown fires and by ClearData.
    /// </summary>
    private bool startWatch = false;

    #region ε’ηθ°η¨?
    void Update()
    {
        if (startWatch)
        {
            interval -= Time.deltaTime;
            // Example: with interval at 2 and 60 frames per second, about 120 frames pass before
            // it drops below 0. It is then reset to 2 and the watch stops, so exactly one new pair
            // plays per event.
            if (interval < 0)
            {
                interval = 2.0f;
                startWatch = false;

                //ζζ­£?εεΎͺη―ζΎη€Όζ
                PlayAinmation();
            }
        }
    }

    //ηͺε£εΌε―
    public override void OnShowWnd(WndData wndData)
    {
        // With no ExData, only an error is logged. With ExData of another type, the window is
        // marked ready without labels or models.
        if (wndData != null && wndData.ExData != null)
        {
            WeddingBlessCardInfo cardInfo = wndData.ExData as WeddingBlessCardInfo;
            if (cardInfo == null)
            {
                m_bReadyShow = true;
                return;
            }

            Inited(cardInfo);
        }
        else
        {
            Debug.LogError("Init UI_WeddingBlessCard fail");
        }
    }
    //ηͺε£ιζ³
    public override void OnHideWnd()
    {
        // Photo capture is detached before ClearData, so the capture callbacks are not left
        // attached to a window whose card is gone.
        PhotoCaptureControl.DettachPhotoCapture();
        ClearData();
        base.OnHideWnd();
    }
    #endregion

    void Start()
    {
        // The handler is registered once per component. Replies that arrive while no card is shown
        // are dropped inside the handler.
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_GetPersonInfoResult, OnGetPersonInfoResult);
    }

    //εε§εηͺε£
    void Inited(WeddingBlessCardInfo cardInfo)
    {
        // ClearData runs first so the previous card's models and clips are released. It also nulls
        // m_cardInfo, so the new card must be stored after it.
        ClearData();

        m_cardInfo = cardInfo;

        m_groomName.text = cardInfo.m_maleRoleName;
        m_brideName.text = cardInfo.m_femaleRoleName;

        //εΌδ½Ώ??1,1,1ζΆιη΄ζ₯θ£εΆδΈ?1970,1,1 00:00:00ζΆιηζ°ιεη?±ε₯­ε·Ήη€θ―?δΌεΉ΄ζδΈΊδ»δΉ?
        m_coupleData.text = GlobalFunc.GetDateTimeByInt32From1970((int)cardInfo.m_coupleData).ToString("yyyy-MM-dd");
        // Each date is cast to int and treated by GlobalFunc as a count from 1970. It is then
        // printed as four-digit year, two-digit month and two-digit day.
        m_marriageData.text = GlobalFunc.GetDateTimeByInt32From1970((int)cardInfo.m_marriageData).ToString("yyyy-MM-dd");

        // The blessing value is shown as a plain number. The rank below shows the No_Ranking tip
        // text for any rank id of 0 or less.
        m_blessValue.text = cardInfo.m_blessingValue.ToString();
        //εΉΆζ²‘ζζΊζ
        if (cardInfo.m_rankId <= 0)
            m_rankValue.text = SystemTips.GetTipsContent("No_Ranking");
        else
            m_rankValue.text = cardInfo.m_rankId.ToString();
        m_intimacyValue.text = cardInfo.m_intimacy.ToString();
        m_loveDeclaration.text = cardInfo.m_loveDeclaration;

        //ε±η€Ύζηζ°ζ?θΏθ‘εεΎηι
        if (CoupleData.m_HasCouple && CoupleData.m_MyCoupleInfo.m_HasMarried && CoupleData.m_pairId == cardInfo.m_coupleId)
        {
            // Photo capture is attached only when the shown card belongs to the local player's own
            // married couple, that is, when the pair id matches.
            PhotoCaptureControl.AttachPhotoCapture(m_CaptureDock, false, OnStartPhotoCallback, OnEndPhotoCallback);
        }

        //ζΎη€Ίη©ε?Άζ¨‘εε’εεΌε§
        StartCoroutine(ShowPlayers());
    }
    /// <summary>
    /// Drives the whole model sequence. It sends the two requests, loads the paired clip lists,
    /// waits for both models, prepares the clips on each, plays the first pair, and only then sets
    /// m_bReadyShow.
    /// </summary>
    IEnumerator ShowPlayers()
    {
        //θ·εη·ε¨ηδΊΊη©δΏ‘ζ―
        MainLogic.SendMsg(new GameMsg_C2S_GetPersonInfo { m_RoleID = m_cardInfo.m_maleRoleId });
        // Both requests go out together. OnGetPersonInfoResult tells the replies apart by
        // GetPersonSexType, not by arrival order.
        MainLogic.SendMsg(new GameMsg_C2S_GetPersonInfo { m_RoleID = m_cardInfo.m_femaleRoleId });

        //η·θΆ£ε¨ε₯³θΆ£εΌεη»ε
        m_boyAniList = StaticData.CoupleAnimationMgr.GetCoupleAnimation(true);
        m_girlAniList = StaticData.CoupleAnimationMgr.GetCoupleAnimation(false);
        // The two lists are paired by index in PlayAinmation, so a count mismatch is only logged
        // here.
        if (m_boyAniList.Count != m_girlAniList.Count)
        {
            Debug.LogError("WeddingBlessCard_Control couple animation data error");
        }

        //η­εΎδ»δΈ€δΈͺη©ε?¨η³»η»η©ε?Άδ½ε»Ίε?ζε  
        while (!m_boyReady || !m_girlReady)
        {
            // Waits one frame at a time. Neither flag is set until the matching ShowBoyModel or
            // ShowGirlModel coroutine has finished building its model.
            yield return null;
        }

        IEnumerator itor = null;

        //η·δΊΊε¨η»
        PlayerWorldStyle boyStyle = (PlayerWorldStyle)m_GroomPlayer.RoleStyle;
        if (boyStyle != null)
        {
            itor = boyStyle.PrepareCoupleAnimation(true, gameObject, m_boyAniList);
            // The preparation enumerator is stepped by hand, one MoveNext per frame. The groom's
            // clips are fully prepared before the bride's start.
            while (itor.MoveNext())
            {
                yield return null;
            }
        }
        else
        {
            Debug.LogError("Boy PlayerWorldStyle can not be null.");
        }

        //ε©ε†δΊΊε¨η»
        PlayerWorldStyle girlStyle = (PlayerWorldStyle)m_BridePlayer.RoleStyle;
        if (girlStyle != null)
        {
            itor = girlStyle.PrepareCoupleAnimation(false, gameObject, m_girlAniList);
            while (itor.MoveNext())
            {
                yield return null;
            }
        }
        else
        {
            Debug.LogError("Girl PlayerWorldStyle can not be null.");
        }

        //ζΎη€Όζ
        PlayAinmation();

        //εηͺεε―ηζΎ
        m_bReadyShow = true;

    }

    //ε³ιζε?η€Έζι?ζ΅
    void OnClickCloseBtn()
    {
        // Hides this window through UIMgr by its own UIID.
        UIMgr.HideUI(UIID);
    }

    //ζΈ???ζ?
    void ClearData()
    {
        // Undoes everything that Inited and the model coroutines set up: labels, card, ready
        // flags, the animation countdown, the loaded clips and both models.
        m_groomName.text = string.Empty;
        m_brideName.text = string.Empty;
        m_coupleData.text = string.Empty;
        m_marriageData.text = string.Empty;
        m_blessValue.text = string.Empty;
        m_rankValue.text = string.Empty;
        m_intimacyValue.text = string.Empty;
        m_loveDeclaration.text = string.Empty;
        m_cardInfo = null;
        m_boyReady = false;
        m_girlReady = false;
        interval = 2.0f;
        startWatch = false;
        // Clip names from both lists are gathered and released one by one through AnimationLoader.
        // A name that appears in both lists is released once for each appearance.
        List<string> waitRelease = new List<string>();
        if (m_boyAniList != null)
        {
            waitRelease.AddRange(m_boyAniList);
        }
        if (m_girlAniList != null)
        {
            waitRelease.AddRange(m_girlAniList);
        }
        for (int i = 0; i < waitRelease.Count; ++i)
        {
            AnimationLoader.ReleaseSignleAnimation(waitRelease[i]);
        }
        m_boyAniList = null;
        m_girlAniList = null;
        //ζΈη©ΊζδΈιηη₯ηεεη§°
        if (m_GroomPlayer != null)
        {
            // The field is cleared before the destroy coroutine starts. The coroutine runs on
            // MainGame.maingame, so it does not depend on this window staying active.
            NewPlayer player = m_GroomPlayer;
            m_GroomPlayer = null;
            MainGame.maingame.StartCoroutine(player.DestroyPlayer());
        }
        if (m_BridePlayer != null)
        {
            NewPlayer player = m_BridePlayer;
            m_BridePlayer = null;
            MainGame.maingame.StartCoroutine(player.DestroyPlayer());
        }
    }

    //ης?ΉεΌε§ζΆ
    void OnStartPhotoCallback()
    {
        // While a photo is taken, the chat scroll and every object in m_HiddenUI are hidden.
        // OnEndPhotoCallback shows them again.
        ChatUI_ScrollAnCtrl.Instance.ShowScorllAn(false);
        for (int i = 0; i < m_HiddenUI.Length; ++i)
        {
            m_HiddenUI[i].SetActive(false);
        }
    }

    //ης??ζΆ
    void OnEndPhotoCallback()
    {
        ChatUI_ScrollAnCtrl.Instance.ShowScorllAn(true);
        for (int i = 0; i < m_HiddenUI.Length; ++i)
        {
            m_HiddenUI[i].SetActive(true);
        }
    }

    void OnGetPersonInfoResult(GameMsgBase msg)
    {
        GameMsg_S2C_GetPersonInfoResult result = msg as GameMsg_S2C_GetPersonInfoResult;
        // No card is shown, so the reply was asked for by another screen.
        if (m_cardInfo == null)
        {
            return;
        }

        //ε¨η·??εδΈ?ζ?ζ
        if (GetPersonSexType(result.personInfo) == Sex_Type.Male)
            StartCoroutine(ShowBoyModel(result.personInfo));
        else
            StartCoroutine(ShowGirlModel(result.personInfo));
    }

    /// <summary>
    /// Normally returns the sex byte from the person info. When the card has a nonzero
    /// m_nSmallRoleId, that role is taken as Female and any other as Male. Example: with
    /// m_nSmallRoleId 5, the reply for role 5 goes to ShowGirlModel and the reply for role 7 goes
    /// to ShowBoyModel.
    /// </summary>
    Sex_Type GetPersonSexType(PersonInfo personInfo)
    {
        Sex_Type sexType = (Sex_Type)personInfo.m_cSex;

        if (m_cardInfo.m_nSmallRoleId != 0)
        {
            if (personInfo.m_nRoleId == m_cardInfo.m_nSmallRoleId)
                sexType = Sex_Type.Female;
            else
                sexType = Sex_Type.Male;
        }

        return sexType;
    }

    /// <summary>
    /// Builds the groom model. m_bIsBoy still comes from the real sex byte being 1, so the model's
    /// look follows that byte while its slot follows GetPersonSexType.
    /// </summary>
    IEnumerator ShowBoyModel(PersonInfo info)
    {
        BriefAttr attr = new BriefAttr();
        attr.m_strRoleName = info.m_roleName;
        attr.m_bIsBoy = (info.m_cSex == 1);
        attr.m_nSkinColor = info.m_cSkin;

        m_GroomPlayer = NewPlayer.CreateLogic(attr, true, info.m_ItemPacket, info.m_GenePacket);
        // Physics creation is stepped one MoveNext per frame before the model is moved into place.
        IEnumerator itor = m_GroomPlayer.CreatePhysics(false, PhysicsType.Player, null);
        while (itor.MoveNext())
        {
            yield return null;
        }
        m_GroomPlayer.transform.position = m_playerPosition;

        // The groom's model alone gets the role camera, which is bounded by the two corner
        // transforms and draws through m_ShowCamera. It is also the scrutinize target.
        m_GroomPlayer.CreateUIRoleCamera(m_ShowRectTL.position, m_ShowRectBR.position, m_ShowCamera);

        m_ScrutinizeControl.TargetPlayer = m_GroomPlayer;

        // The ready flag is set in the same frame as the resize below, so ShowPlayers sees the
        // scaled model on its next check.
        m_boyReady = true;

        ResetRoleSize(m_GroomPlayer, Sex_Type.Male);
    }

    IEnumerator ShowGirlModel(PersonInfo info)
    {
        BriefAttr attr = new BriefAttr();
        attr.m_strRoleName = info.m_roleName;
        attr.m_bIsBoy = (info.m_cSex == 1);
        attr.m_nSkinColor = info.m_cSkin;

        m_BridePlayer = NewPlayer.CreateLogic(attr, true, info.m_ItemPacket, info.m_GenePacket);
        IEnumerator itor = m_BridePlayer.CreatePhysics(false, PhysicsType.Player, null);
        while (itor.MoveNext())
        {
            yield return null;
        }
        m_BridePlayer.transform.position = m_playerPosition;
        // Unlike the groom, the bride's style is set to World explicitly. Her whole hierarchy is
        // then moved to the Player_UI layer, with the final argument true.
        m_BridePlayer.CurrentStyle = PlayerStyleType.World;

        //εδΈθ¬ηη©ε?Άhierarchyε¨η»ζΏδΈζΈ²ζη®ε’ηεη§?
        GlobalFunc.SetLayer(m_BridePlayer.gameObject, GameLayer.Player_UI, true);

        m_girlReady = true;

        ResetRoleSize(m_BridePlayer, Sex_Type.Female);
    }

    /// <summary>
    /// Picks one index in [0, count) with Unity's integer Random.Range and plays the clip at that
    /// index on each side, so the pair stays matched. Example: with 4 pairs, the index is 0 to 3. A
    /// side with an empty name at that index simply does not play.
    /// </summary>
    void PlayAinmation()
    {
        int totalCount = m_girlAniList.Count;
        int index = UnityEngine.Random.Range(0, totalCount);

        //η·?ζΎη€Ό
        string maleAni = m_boyAniList[index];
        if (!string.IsNullOrEmpty(maleAni))
        {
            PlayerWorldStyle boyStyle = (PlayerWorldStyle)m_GroomPlayer.RoleStyle;
            if (boyStyle != null)
            {
                boyStyle.PlaySingleAnimation(maleAni);
            }
        }

        //ε₯³?ζΎη€Ό
        string femaleAni = m_girlAniList[index];
        if (!string.IsNullOrEmpty(femaleAni))
        {
            PlayerWorldStyle girlStyle = (PlayerWorldStyle)m_BridePlayer.RoleStyle;
            if (girlStyle != null)
            {
                girlStyle.PlaySingleAnimation(femaleAni);
            }
        }
    }

    /// <summary>
    /// The AnimationEvent parameter matches Unity's animation event callback. Each call restarts
    /// the two-second countdown that Update uses to start the next pair.
    /// </summary>
    void PlayAinmationEvent(AnimationEvent aEvent)
    {
        interval = 2.0f;
        startWatch = true;
    }

    /// <summary>
    /// The groom is scaled uniformly to 1.058, giving (1.058, 1.058, 1.058). The bride is reset to
    /// scale 1.
    /// </summary>
    void ResetRoleSize(NewPlayer player, Sex_Type sexType)
    {
        Vector3 localScale = Vector3.one;
        if (sexType == Sex_Type.Male)
        {
            localScale = Vector3.one * 1.058f;
        }
        player.transform.localScale = localScale;
    }
}
