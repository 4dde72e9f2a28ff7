/*
 * Turns server-to-client messages into client state and UI for lantern stages, buffs, cooldowns,
 * player settings, sharing, wedding and divorce notices, month cards, the special mall, friends,
 * mail, VIP, amusement and constellation rooms, time eggs, encounters, studios, cloth groups and
 * box opening. Most handlers cast the base message to its concrete type, copy its fields into
 * static data holders such as LanternData, StudioData or AmusementData, and then show a window,
 * queue one through MsgBoxData, or show a tips box. Scene changes run as coroutines started on
 * MainGame.maingame, and each step is awaited before the next begins. Several handlers depend on
 * state an earlier message left behind. Story replies consume LanternData.m_TempParam, the UC VIP
 * claim shows the rewards stored by the last detail reply, and the amusement switch reads the room
 * type that Serialize stored.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public partial class MainLogic : NetMonoBehaviour
{
    #region net message

    /// <summary>
    /// Points the nearby list at the message's own list, replacing any earlier result instead of
    /// merging with it.
    /// </summary>
    private void OnGetNearbyPlayers(GameMsgBase msg)
    {
        GameMsg_S2C_NearbyPlayers getNearbyPlayerMsg = msg as GameMsg_S2C_NearbyPlayers;
        FriendData.m_nearbyPlayerList = getNearbyPlayerMsg.m_NearbyPlayers;
    }
    /// <summary>
    /// Stores the inverse of the server flag. While the first-payment reward is open,
    /// HasFirstReCharge is false. The message is dropped when there is no main player.
    /// </summary>
    private void OnFirstPaymentStateChange(GameMsgBase bMsg)
    {
        GameMsg_S2C_FirstPaymentStateChange msg = (GameMsg_S2C_FirstPaymentStateChange)bMsg;
        if (NewPlayer.MainPlayer != null)
        {
            NewPlayer.MainPlayer.RoleAttr.HasFirstReCharge = !msg.m_bFirstPaymentRewardsIsOpen;
        }
    }
    private void OnGetFirstRechargeRewards(GameMsgBase bMsg)
    {
        GameMsg_S2C_GetFirstPaymentRewardsRes msg = (GameMsg_S2C_GetFirstPaymentRewardsRes)bMsg;
        // The reward rules are deserialized first, and then the reward list is replaced.
        ChargeData.SerializeFirstChargeRewardRules(msg.m_RuleList);

        // clear
        ChargeData.FirstChargeRewardsList.Clear();
        // Clear empties the old list object before the field is repointed, so any other holder of
        // that old reference sees an empty list rather than stale rewards.
        ChargeData.FirstChargeRewardsList = msg.m_listRewards;
    }
    private void OnRefreshTransformID(GameMsgBase msg)
    {
        // The refresh is not applied here. It runs in a coroutine on MainGame, which waits for
        // remaining resources to finish initialising.
        GameMsg_S2C_RefreshTransformID rtms = msg as GameMsg_S2C_RefreshTransformID;
        if (NewPlayer.MainPlayer != null)
        {
            MainGame.maingame.StartCoroutine(RefreshTransform(rtms.m_TransformID));
        }

    }

    private IEnumerator RefreshTransform(Int32 trasformID)
    {
        // Checks once per frame until IsInitRemainRes turns true. The main player is checked again
        // afterwards because it is read only once the wait ends.
        while (!MainGame.maingame.IsInitRemainRes)
        {
            yield return null;
        }
        if (NewPlayer.MainPlayer != null)
        {
            NewPlayer.MainPlayer.OnRefreshTransformID(trasformID);
        }
    }
    private void OnGetAllBuff(GameMsgBase msg)
    {
        GameMsg_S2C_GetAllBuff gab = msg as GameMsg_S2C_GetAllBuff;
        // Hands the whole buff list to PlayerBuffData in one call.
        PlayerBuffData.SerializeBuffData(gab.m_ListBuffData);
    }
    private void OnUnApplyBuff(GameMsgBase msg)
    {
        GameMsg_S2C_UnApplyBuff uab = msg as GameMsg_S2C_UnApplyBuff;
        // The gene is removed only when the error string is null or empty. Any error text leaves
        // the buff data unchanged, and nothing is shown from here.
        if (string.IsNullOrEmpty(uab.m_strError))
        {
            PlayerBuffData.RemoveGeneId(uab.m_GeneId);
        }
    }

    private void OnGetStarRewardSuc(GameMsgBase msg)
    {
        GameMsg_S2C_GetStarRewardSuc rewardSucMsg = (GameMsg_S2C_GetStarRewardSuc)msg;
        // Marks the star reward at the given index as gained in LanternData before the reward
        // window is built.
        LanternData.GetLanternStarRewardByIndex(rewardSucMsg.m_RewardIndex);

        RewardWndParam wndParam = new RewardWndParam();
        wndParam.m_type = RewardWndType.LanternStarRewardGained;
        wndParam.m_PlayAni = true;
        // The gold coin amount arrives as a signed value and is cast to UInt32 for AddMoney.
        wndParam.AddMoney(Money_Type.GoldCoin, (UInt32)rewardSucMsg.m_Money);
        wndParam.m_rewards = rewardSucMsg.m_RewardList;
        // The reward window is queued through the message box data rather than shown at once.
        // wndParam.m_str is passed as the queue text, and it is not assigned in this handler.
        MsgBoxData.AddMsg(MsgBoxInfoType.Message, UIFlag.UI_Reward, wndParam, wndParam.m_str);
    }
    private void OnRubLanternRewardSuc(GameMsgBase msg)
    {
        GameMsg_S2C_RubLanternSuc rubSucMsg = (GameMsg_S2C_RubLanternSuc)msg;
        // The star dust count is taken from the server's remainder instead of being reduced
        // locally.
        LanternData.m_StarDustCount = rubSucMsg.m_StarDustRemain;

        RewardWndParam wndParam = new RewardWndParam();
        wndParam.m_type = RewardWndType.LanternStarDustReward;
        wndParam.m_PlayAni = true;
        wndParam.AddMoney(Money_Type.GoldCoin, (UInt32)rubSucMsg.m_Money);
        wndParam.m_rewards = rubSucMsg.m_RewardList;
        MsgBoxData.AddMsg(MsgBoxInfoType.Message, UIFlag.UI_Reward, wndParam, wndParam.m_str);
    }
    private void OnBuyCrystalSuc(GameMsgBase msg)
    {
        GameMsg_S2C_BuyCrystalSuc boughtMsg = (GameMsg_S2C_BuyCrystalSuc)msg;
        // Overwrites the crystal count with the server's current value.
        LanternData.m_CurCrystalCount = boughtMsg.m_CurCrystal;
    }
    private void OnCrystalRecover(GameMsgBase msg)
    {
        GameMsg_S2C_CrystalRecover recoverMsg = (GameMsg_S2C_CrystalRecover)msg;
        // Recovery replaces both the crystal count and the countdown until the next recovery.
        LanternData.m_CurCrystalCount = recoverMsg.m_CurCrystal;
        LanternData.m_CrystalCountdown = recoverMsg.m_Countdown;
    }
    private void OnGetInstanceZoneInfo(GameMsgBase msg)
    {
        GameMsg_S2C_SendInstanceZoneInfo zoneInfoMsg = (GameMsg_S2C_SendInstanceZoneInfo)msg;
        // Replaces the current zone info as a whole.
        LanternData.m_CurZoneInfo = zoneInfoMsg.m_ZoneInfo;
    }
    private void OnGetZoneStageInfo(GameMsgBase msg)
    {
        GameMsg_S2C_SendZoneStageInfo stageInfoMsg = (GameMsg_S2C_SendZoneStageInfo)msg;
        // Replaces the current stage info as a whole.
        LanternData.m_CurStageInfo = stageInfoMsg.m_StageInfo;
    }
    private void OnEnterStageSuc(GameMsgBase msg)
    {
        GameMsg_S2C_EnterStageSuc enterSucMsg = (GameMsg_S2C_EnterStageSuc)msg;
        // Crystal and star dust counts are updated before the room is built.
        LanternData.m_CurCrystalCount = enterSucMsg.m_CurCrystalCount;
        LanternData.m_StarDustCount = enterSucMsg.m_StarDustCount;
        // RoomData is filled from the room info and prepared before LanternToMatch starts. That
        // coroutine waits on RoomData.IsCreatingRoom and then creates the room players. The mode
        // and level bytes are cast to SongMode and SongLevel, and the check key is passed along.
        RoomData.SerializeLanternRoom(enterSucMsg.m_RoomInfo);
        RoomData.PrepareRoom(false, enterSucMsg.m_RoomInfo.m_SceneID, enterSucMsg.m_RoomInfo.m_SongID, (SongMode)enterSucMsg.m_RoomInfo.m_Mode, (SongLevel)enterSucMsg.m_RoomInfo.m_Level, enterSucMsg.m_strCheckKey);

        // The stage bytes go through untouched to UIMgr.LoadMatch at the end of the coroutine.
        MainGame.maingame.StartCoroutine(LanternToMatch(enterSucMsg.m_szStage));
    }
    private void OnLanternStageEnd(GameMsgBase msg)
    {
        GameMsg_S2C_LanternStageEnd endMsg = (GameMsg_S2C_LanternStageEnd)msg;
        // Passes the whole end message to LanternData, which reads the fields it needs.
        LanternData.SerializeStageEndData(endMsg);
    }
    private void OnGetLanternRequest(GameMsgBase msg)
    {
        GameMsg_S2C_GetLanternRequest requestMsg = (GameMsg_S2C_GetLanternRequest)msg;
        // Invitations from blacklisted players are dropped silently, and no answer is sent from
        // here.
        bool IsLanternBlock = FriendData.IsInBlackList(requestMsg.m_InviterId);
        if (!IsLanternBlock)
        {
            // Copies every invitation field into a LanternInviteData. The invite window is then
            // queued with the inviter's name as its queue text.
            LanternInviteData data = new LanternInviteData();
            data.m_ZoneName = requestMsg.m_ZoneName;
            data.m_IsMainStage = requestMsg.m_IsMainStage;
            data.m_ZoneIndex = requestMsg.m_ZoneIndex;
            data.m_StageIndex = requestMsg.m_StageIndex;
            data.m_FriendId = requestMsg.m_InviterId;
            data.m_FriendName = requestMsg.m_InviterName;
            data.m_IsVIP = requestMsg.m_IsVIP;
            data.m_VIPLevel = requestMsg.m_VIPLevel;
            MsgBoxData.AddMsg(MsgBoxInfoType.Message, UIFlag.UI_LanternInvite, data, requestMsg.m_InviterName);
        }
    }
    private void OnAnswerLanternRequestFail(GameMsgBase msg)
    {
        GameMsg_S2C_AnswerLanternRequestFail failMsg = (GameMsg_S2C_AnswerLanternRequestFail)msg;
        // The error string is a tips key, and SystemTips turns it into display text.
        string strContent = SystemTips.GetTipsContent(failMsg.m_strError);
        TipsBoxControl.ShowOKTipsBox(strContent, null);
    }
    private void OnRefreshMyLanternRank(GameMsgBase msg)
    {
        GameMsg_S2C_RefreshMyLanternRank refreshMsg = (GameMsg_S2C_RefreshMyLanternRank)msg;
        // Refreshes only the rank, best zone and best stage. Names are not part of this message.
        LanternData.RefreshMyLanternRank(refreshMsg.m_MyRank, refreshMsg.m_MyBestZone, refreshMsg.m_MyBestStage);
    }
    private void OnGetMyLanternRank(GameMsgBase msg)
    {
        GameMsg_S2C_RequestLanternRankListRes resMsg = (GameMsg_S2C_RequestLanternRankListRes)msg;
        // Unlike the refresh message, the rank list reply also carries the best zone and stage
        // names, so all five fields are overwritten.
        LanternData.m_MyRank = resMsg.m_MyRank;
        LanternData.m_MyBestZone = resMsg.m_MyBestZone;
        LanternData.m_MyBestStage = resMsg.m_MyBestStage;
        LanternData.m_MyBestZoneName = resMsg.m_MyBestZoneName;
        LanternData.m_MyBestStageName = resMsg.m_MyBestStageName;
    }
    private void OnGetLanternStory(GameMsgBase msg)
    {
        GameMsg_S2C_RequestLanternStoryRes resMsg = (GameMsg_S2C_RequestLanternStoryRes)msg;
        // The NPC and line lists are stored for every story type, but only type 4 opens the story
        // window from here.
        LanternData.m_StroyNpcList = resMsg.m_NpcList;
        LanternData.m_StroyLineList = resMsg.m_LineList;

        if (resMsg.m_StoryType == 4)
        {
            LanternStroyWndParam wndParam = new LanternStroyWndParam();
            wndParam.m_StroyType = resMsg.m_StoryType;
            wndParam.m_ZoneID = resMsg.m_ZoneID;
            wndParam.m_StageID = resMsg.m_StageID;

            // The saved temp parameter goes into the window and is cleared right after. Each saved
            // parameter is therefore used by one story reply or failure at most.
            wndParam.m_Param = LanternData.m_TempParam;
            UIMgr.ShowUISync(UIFlag.UI_LanternStory, wndParam);
            LanternData.m_TempParam = null;
        }
    }
    private void OnGetLanternStoryFail(GameMsgBase msg)
    {
        GameMsg_S2C_RequestLanternStoryFail failMsg = (GameMsg_S2C_RequestLanternStoryFail)msg;
        // When a type 4 story fails, the world window opens and then the zone window with the
        // saved parameter, skipping the story. The parameter is cleared afterwards, just as on
        // success.
        if (failMsg.m_StoryType == 4)
        {
            UIMgr.ShowUISync(UIFlag.UI_LanternWorld, null);
            UIMgr.ShowUISync(UIFlag.UI_LanternZone, LanternData.m_TempParam);
            LanternData.m_TempParam = null;
        }
    }
    private void OnGetLanternBaseInfo(GameMsgBase msg)
    {
        GameMsg_S2C_GetLanternBaseInfoResult getInfoMsg = (GameMsg_S2C_GetLanternBaseInfoResult)msg;
        // The lantern data is serialized before the switch starts, so the lantern world window
        // opened at the end of SwitchToLanternWorld reads fresh data.
        LanternData.SerializeLanternData(getInfoMsg);
        MainGame.maingame.StartCoroutine(SwitchToLanternWorld());
    }
    private void OnSkipStageSuc(GameMsgBase msg)
    {
        GameMsg_S2C_SkipStageSuc sucMsg = (GameMsg_S2C_SkipStageSuc)msg;
        // The star total and newly activated stage index come straight from the server.
        LanternData.m_StarCount = sucMsg.m_AllStar;
        LanternData.m_NewActivedStage = sucMsg.m_NewActivedStage;
        // The stage the player chose gets the star count just earned. If no brief info exists for
        // that index, the update is skipped.
        LanternZoneStageBriefInfo tempInfo = LanternData.GetStageBriefInfoByIndex(LanternData.m_ChoosedStage);
        if (null != tempInfo)
        {
            tempInfo.m_StarGained = sucMsg.m_CurStar;
        }
        // The newly activated stage and zone are each flagged as active. Either lookup may return
        // null, and that update is then skipped.
        LanternZoneStageBriefInfo stageInfo = LanternData.GetStageBriefInfoByIndex(sucMsg.m_NewActivedStage);
        if (null != stageInfo)
        {
            stageInfo.m_IsActived = true;
        }
        LanternInstanceZoneBriefInfo zoneInfo = LanternData.GetZoneBriefInfoByIndex(sucMsg.m_NewActivedZone);
        if (null != zoneInfo)
        {
            zoneInfo.m_HasActivated = true;
        }

        // The best zone and stage only rise, and only when the main plot is chosen. They are
        // compared independently. With best zone 3, stage 5 and a new zone 4, stage 1, the result
        // is zone 4 with stage still 5.
        if (LanternData.m_IsChooseMainPlot)
        {
            if (sucMsg.m_NewActivedZone > LanternData.m_MyBestZone)
            {
                LanternData.m_MyBestZone = sucMsg.m_NewActivedZone;
            }
            if (sucMsg.m_NewActivedStage > LanternData.m_MyBestStage)
            {
                LanternData.m_MyBestStage = sucMsg.m_NewActivedStage;
            }
        }
    }
    private void OnGetMainStageList(GameMsgBase msg)
    {
        GameMsg_S2C_RequestMainStageListRes resMsg = (GameMsg_S2C_RequestMainStageListRes)msg;
        // Main and themed replies both write m_InstanceZoneList, so whichever reply arrived last
        // decides which zones it holds.
        LanternData.m_ListMainStagePicName = resMsg.m_MainPicNameList;
        LanternData.m_InstanceZoneList = resMsg.m_MainStageList;
    }
    private void OnGetThemedStageList(GameMsgBase msg)
    {
        GameMsg_S2C_RequestThemedStageListRes resMsg = (GameMsg_S2C_RequestThemedStageListRes)msg;
        LanternData.m_ListThemedStagePicName = resMsg.m_ThemedPicNameList;
        LanternData.m_InstanceZoneList = resMsg.m_ThemedStageList;
    }
    private void OnRefreshFriendInviteInfo(GameMsgBase msg)
    {
        GameMsg_S2C_RefreshFriendInviteInfo refreshMsg = (GameMsg_S2C_RefreshFriendInviteInfo)msg;
        // Passes the invite count and the invalid friend ids to LanternData together.
        LanternData.RefreshFriendInviteInfo(refreshMsg.m_nInviteCount, refreshMsg.m_ListInvalidFriendID);
    }
    private void OnExchangePieceRewardSuc(GameMsgBase msg)
    {
        GameMsg_S2C_ExchangePieceRewardSuc exchangeMsg = (GameMsg_S2C_ExchangePieceRewardSuc)msg;
        // Resets the piece info for the exchanged reward index to the piece count the server
        // reports.
        LanternData.ResetLanternPieceInfoByIndex(exchangeMsg.m_RewardIndex, exchangeMsg.m_PieceCount);
    }
    public static IEnumerator SwitchToLanternWorld()
    {
        // Each nested enumerator is driven by calling MoveNext once per frame. Whatever it yields,
        // such as a wait instruction, is discarded, so every inner step costs one frame.
        IEnumerator itor = SwitchingControl.ShowSwitching();
        while (itor.MoveNext())
        {
            yield return null;
        }
        // All UI is destroyed before the animation caches are released and the new scene is
        // loaded.
        UIMgr.DestoryAllUI();
        // release cached animation
        AnimationLoader.ClearRoomSceneAnimation();
        AnimationLoader.ClearStageSceneAnimation();
        AnimationLoader.ClearStudioSceneAnimation();
        AnimationLoader.ClearGuideSceneAnimation();

        // The lantern map loads through the same stage scene loader that the divorce, amusement
        // and studio switches use.
        itor = SceneLoader.LoadStageScene("map_of_Lantern");
        while (itor.MoveNext())
        {
            yield return null;
        }
        LanternScene curScene = null;
        // A LanternScene component is added to the scene's object, and PlayerEnterScene is sent
        // with true. With no current scene this step is skipped, but the world window still opens.
        if (CSceneBehaviour.Current != null)
        {
            curScene = CSceneBehaviour.Current.gameObject.AddComponent<LanternScene>();
            curScene.gameObject.SendMessage("PlayerEnterScene", true);
        }

        itor = UIMgr.ShowUIAsync(UIFlag.UI_LanternWorld, null);
        while (itor.MoveNext())
        {
            yield return null;
        }

        // The switching screen is hidden only after the lantern world window has finished loading.
        SwitchingControl.HideSwitching();
    }
    private IEnumerator LanternToMatch(Byte[] stageInfo)
    {
        IEnumerator itor = null;
        // Music stops and stage loading shows first. The match flags are set before the wait, so
        // HasInMatch is already true while the room is still being created.
        MediaPlayerControl.StopMusic();
        Loading_StageCtrl.ShowStageLoading(true);
        RoomData.HasInMatch = true;
        RoomData.HasInEquip = false;
        //等待初始化完成
        while (RoomData.IsCreatingRoom)
        {
            yield return null;
        }
        //以前打开的页面清空
        UIMgr.DestoryAllUI();
        // Room players are created only after the old UI is gone, and the whole sequence waits for
        // this to finish.
        itor = RoomData.CreateAllRoomPlayer();
        while (itor.MoveNext())
        {
            yield return null;
        }
        // Calls RequestProgressMsg with 10 between player creation and match loading.
        RequestProgressMsg(10);
        itor = UIMgr.LoadMatch(stageInfo);
        while (itor.MoveNext())
        {
            yield return null;
        }
        // The stage loading screen is hidden only after UIMgr.LoadMatch has run to completion.
        Loading_StageCtrl.ShowStageLoading(false);
    }
    private void OnGetCoolDown(GameMsgBase msg)
    {
        GameMsg_S2C_GetCoolDown getCoolDown = msg as GameMsg_S2C_GetCoolDown;
        // Replaces the cooldown data with the full list.
        CoolDownData.SerializeCoolDownData(getCoolDown.m_ListCoolDownData);
    }
    private void OnUpdateCoolDown(GameMsgBase msg)
    {
        GameMsg_S2C_UpdateCoolDown updateCoolDown = msg as GameMsg_S2C_UpdateCoolDown;
        // Updates a single item's cooldown rather than the whole list.
        CoolDownData.UpdateCoolDown(updateCoolDown.m_ItemCoolDown);
    }
    private void OnGetPlayerSettingSuc(GameMsgBase msg)
    {
        GameMSG_S2C_SendPlayerSetting getpSetting = msg as GameMSG_S2C_SendPlayerSetting;
        // The dictionary is cleared first, so keys missing from the message are dropped. The
        // ContainsKey branch only matters if the source yields a key twice, and then the last
        // value wins.
        PlayerSetting.m_SomePlayerSetting.Clear();
        foreach (KeyValuePair<Byte, Int32> kv in getpSetting.m_data.m_SomePlayerSetting)
        {
            Byte key = kv.Key;
            Int32 value = kv.Value;
            if (PlayerSetting.m_SomePlayerSetting.ContainsKey(key))
            {
                PlayerSetting.m_SomePlayerSetting[key] = value;
            }
            else
            {
                PlayerSetting.m_SomePlayerSetting.Add(key, value);
            }
        }
    }
    private void OnOptionSettingSuc(GameMsgBase msg)
    {
        GameMSG_S2C_OptionSettingSuc option = (GameMSG_S2C_OptionSettingSuc)msg;
        if (option != null)
        {

            // Only two option types are handled. Each updates a value only if its key already
            // exists, so a setting never received from the server is not created here, and other
            // option types are ignored.
            GameSettingType settingType = (GameSettingType)option.m_nOption;
            switch (settingType)
            {
                case GameSettingType.AcceptInviteRoom:
                    if (PlayerSetting.m_SomePlayerSetting.ContainsKey((byte)PlayerSetting.SettingType.SPST_AcceptInviteRoom))
                    {
                        PlayerSetting.m_SomePlayerSetting[(byte)PlayerSetting.SettingType.SPST_AcceptInviteRoom] = option.m_bState;
                    }
                    break;
                case GameSettingType.LBS:
                    if (PlayerSetting.m_SomePlayerSetting.ContainsKey((byte)PlayerSetting.SettingType.SPST_LBSState))
                    {
                        PlayerSetting.m_SomePlayerSetting[(byte)PlayerSetting.SettingType.SPST_LBSState] = option.m_bState;
                    }
                    break;
                default:
                    break;
            }



        }
    }
    /// <summary>
    /// The loading screen is shown only for result 0. Other results leave it as it is.
    /// </summary>
    private void OnRoleLoginRes(GameMsgBase msg)
    {
        // if register or change role show loading
        GameMsg_LoginResult loginRes = (GameMsg_LoginResult)msg;
        //0:success
        if (loginRes.nResult == 0)
        {
            LoadingControl.ShowLoading(true);
        }
    }

    private void OnShareSuc(string uiFlag)
    {
        // The input has the form "flag&tag". For "3&abc", intFlag becomes 3 and the tag is "abc".
        // Input with no '&' does nothing.
        int intFlag = 0;
        string[] tempStr = uiFlag.Split('&'); // 前面为UI标识，后面为分享标签
        if (tempStr.Length >= 2)
        {
            // If the first part is not a number, TryParse leaves intFlag at 0. The share message
            // may still be sent, but nothing is broadcast.
            Int32.TryParse(tempStr[0], out intFlag);
            // Whether to tell the server depends only on the share state for ShareUIFlag.None, not
            // on the parsed flag.
            bool bAward = ShareData.GetShareState(ShareUIFlag.None);
            if (bAward)
            {
                GameMsg_C2S_SocialShare socialMsg = new GameMsg_C2S_SocialShare();

                SendMsg(socialMsg);
            }
            if (intFlag != 0)
            {
                // Broadcasts the parsed flag and tag. DONT_REQUIRE_LISTENER lets the broadcast go
                // out even when nothing is subscribed.
                Messenger<ShareUIFlag, string>.Broadcast("ShareSuc", (ShareUIFlag)intFlag, tempStr[1], MessengerMode.DONT_REQUIRE_LISTENER);
            }
        }
    }
    /// <summary>
    /// Static entry point that forwards to the single MainLogic instance. The call is dropped while
    /// s_MainLogic is null.
    /// </summary>
    public static void ShareSuc(string uiFlag)
    {
        if (s_MainLogic != null)
            s_MainLogic.OnShareSuc(uiFlag);
    }
    private void OnSocialShare(GameMsgBase msg)
    {
        GameMsg_S2C_SocialShare socialShareMsg = msg as GameMsg_S2C_SocialShare;
        // The server's tip text is shown as given, not looked up as a tips key.
        GameExitControl.ShowYesBox(socialShareMsg.m_strTip, null);
    }
    private void OnActivitySocialShare(GameMsgBase msg)
    {
        GameMsg_S2C_ActivitySocialShare socialShareMsg = msg as GameMsg_S2C_ActivitySocialShare;

        // Only the Mall and Studio flags get a window. Any other flag is logged as a warning.
        ShareUIFlag flag = (ShareUIFlag)socialShareMsg.m_nUIFlag;
        if (flag == ShareUIFlag.Mall)
        {
            // The mall window takes its title from the cached mall share activity. It uses only
            // the item list of the first studio reward entry, and shows no items when the list is
            // empty.
            CMallShareActivity Info = AllActivityData.m_MallShareActivitiInfo.m_MallShareInfo;
            RewardWndParam wndParam = new RewardWndParam();
            wndParam.m_type = RewardWndType.ShareReward;
            wndParam.m_str = Info.m_strTitle;
            if (socialShareMsg.m_ListStudioReward.Count > 0)
            {
                wndParam.m_rewards = socialShareMsg.m_ListStudioReward[0].m_ListRewardItems;
            }
            UIMgr.ShowUISync(UIFlag.UI_Reward, wndParam);
        }
        else if (flag == ShareUIFlag.Studio)
        {
            string posTitle = SystemTips.GetTipsContent("RewardWithVip_Title");
            string posContent = SystemTips.GetTipsContent("RewardWithVip_Content");
            // The studio share opens the VIP reward window with vipIncType 1 and the full reward
            // list.
            byte vipIncType = 1;
            RewardWithVipWndParam wndParam = new RewardWithVipWndParam(posTitle, posContent, vipIncType);
            wndParam.SetReward(socialShareMsg.m_ListStudioReward);
            UIMgr.ShowUISync(UIFlag.UI_RewardWithVip, wndParam);
        }
        else
        {
            Debug.LogWarning("Can not get ShareUIFlag," + flag);
        }
    }
    private void OnActivitySocialShareFirst(GameMsgBase msg)
    {
        GameMsg_S2C_CanSocialShareFirst socialShareFirstMsg = msg as GameMsg_S2C_CanSocialShareFirst;

        // Hands the whole message to ShareData, which updates the share state from it.
        ShareData.UpdateShareState(socialShareFirstMsg);
    }
    #region 婚典相关

    //婚典提醒
    private void OnBlessingNotify(GameMsgBase msg)
    {
        // The line index is shown one-based, so an m_line of 0 appears as 1. The first slot of the
        // argument array is left empty, and the two names fill the next two.
        GameMsg_S2C_BlessingNotify notify = msg as GameMsg_S2C_BlessingNotify;
        string title = SystemTips.GetTipsContent("FriendWeddingRemind_Title");
        string content = SystemTips.GetTipsContent("FriendWeddingRemind_MSG", new string[] { "", notify.m_FirstPeople, notify.m_SecondPeople, (notify.m_line + 1).ToString() });
        TipInfo tip = new TipInfo();
        tip.tips = content;
        tip.type = TipMsgType.FriendWeddingAlert;
        // The tip is queued with this object and a method name, so the name must match the method
        // below. Renaming the method would break the callback without a compile error.
        MsgBoxData.AddTipMsg(MsgBoxInfoType.Message, title, tip, gameObject, "ShowFriendWeddingRemind");
    }

    void ShowFriendWeddingRemind(object wndData)
    {
        // Receives the TipInfo that was queued, and shows its text in an OK box.
        string strContent = ((TipInfo)wndData).tips;
        TipsBoxControl.ShowOKTipsBox(strContent, null);
    }

    #endregion

    private void QuictGame(string str)
    {
        // Quits the application whatever string is passed.
        Application.Quit();
    }


    // 月卡相关消息
    private void OnOpenMonthCardUI(GameMsgBase msg)
    {
        // Month card open, dredge and renew results go to MonthCardData whole, while failures pass
        // only their error types.
        GameMsg_S2C_RequestMonthCardRes openMonthCardUI = (GameMsg_S2C_RequestMonthCardRes)msg;

        MonthCardData.UpdateOpenMonthCardUI(openMonthCardUI);
    }
    private void OnDredgeMonthCardSuc(GameMsgBase msg)
    {
        GameMsg_S2C_DredgeMonthCardSuc dredgeMonthCardSuc = (GameMsg_S2C_DredgeMonthCardSuc)msg;

        MonthCardData.UpdateDredgeMonthCard(dredgeMonthCardSuc);
    }
    private void OnDredgeMonthCardFail(GameMsgBase msg)
    {
        GameMsg_S2C_DredgeMonthCardFail dredgeMonthCardFail = (GameMsg_S2C_DredgeMonthCardFail)msg;

        MonthCardData.UpdataError(dredgeMonthCardFail.m_errorTypes);
    }
    private void OnRenewMonthCardSuc(GameMsgBase msg)
    {
        GameMsg_S2C_RenewMonthCardSuc renewMonthCardSuc = (GameMsg_S2C_RenewMonthCardSuc)msg;

        MonthCardData.UpdateRenewMonthCard(renewMonthCardSuc);
    }
    private void OnRenewMonthCardFail(GameMsgBase msg)
    {
        GameMsg_S2C_RenewMonthCardFail renewMonthCardFail = (GameMsg_S2C_RenewMonthCardFail)msg;

        MonthCardData.UpdataError(renewMonthCardFail.m_errorTypes);
    }

    private void OnGetMonthCardRewardsSuc(GameMsgBase msg)
    {
        GameMsg_S2C_GetMonthCardRewardsSuc getMonthCardRewardsSuc = (GameMsg_S2C_GetMonthCardRewardsSuc)msg;

        // Only the gift flag is stored. The UI is left to read it from MonthCardData.
        MonthCardData.m_GetGift = getMonthCardRewardsSuc.m_GetGift;
    }
    private void OnGetMonthCardRewardsFail(GameMsgBase msg)
    {
        GameMsg_S2C_GetMonthCardRewardsFail getMonthCardRewardsFard = (GameMsg_S2C_GetMonthCardRewardsFail)msg;

        MonthCardData.UpdataError(getMonthCardRewardsFard.m_errorTypes);
    }
    private void OnGetSpecialMallState(GameMsgBase msg)
    {
        GameMsg_S2C_RequestSpecialMallStateRes getState = (GameMsg_S2C_RequestSpecialMallStateRes)msg;
        // Hands the whole state reply to MallSpecialData.
        MallSpecialData.SetMallSpecialState(getState);
    }
    private void OnRefreshGroupBuyingState(GameMsgBase msg)
    {
        GameMsg_S2C_RequestGroupBuyingListRes getInfo = (GameMsg_S2C_RequestGroupBuyingListRes)msg;
        // State and countdown are copied together. A countdown of 30 from the server is stored as
        // 31.
        MallSpecialData.m_GroupBuyingState = getInfo.m_GroupBuyingState;
        // Refresh Time + 1 for Network Delay
        MallSpecialData.m_GroupBuyingCD = getInfo.m_GroupBuyingCD + 1;
    }
    private void OnRefreshLimitedEditionState(GameMsgBase msg)
    {
        GameMsg_S2C_RequestLimitedEditionListRes getInfo = (GameMsg_S2C_RequestLimitedEditionListRes)msg;
        MallSpecialData.m_LimitedEditionState = getInfo.m_LimitedEditionState;
        // Refresh Time + 1 for Network Delay
        MallSpecialData.m_LimitedEditionCD = getInfo.m_LimitedEditionCD + 1;
    }
    private void OnRefreshAuctionState(GameMsgBase msg)
    {
        GameMsg_S2C_RequestAuctionListRes getInfo = (GameMsg_S2C_RequestAuctionListRes)msg;
        MallSpecialData.m_AuctionState = getInfo.m_AuctionState;
        // Refresh Time + 1 for Network Delay
        MallSpecialData.m_AuctionCD = getInfo.m_AuctionCD + 1;
    }
    private void OnGetAuctionBidSurpassed(GameMsgBase msg)
    {
        GameMsg_S2C_NoticeAuctionBidSurpassed getInfo = (GameMsg_S2C_NoticeAuctionBidSurpassed)msg;
        string title = SystemTips.GetTipsContent("SpecialMall_AuctionBidTitle");
        // The item's display text is built from its id, count and m_nMatune, then put into the
        // bid-surpassed text.
        string itemInfo = GlobalFunc.GetItemNameAndCount(getInfo.m_Item.m_nItemID, getInfo.m_Item.m_nCount, getInfo.m_Item.m_nMatune);
        TipInfo tip = new TipInfo();
        tip.tips = SystemTips.GetTipsContent("SpecialMall_AuctionBidContent", new string[]{ "", itemInfo});
        tip.type = TipMsgType.AuctionBidNotice;
        // As with the wedding reminder, the method name string must match ShowAuctionBidNotice
        // below.
        MsgBoxData.AddTipMsg(MsgBoxInfoType.Message, title, tip, gameObject, "ShowAuctionBidNotice");
    }
    private void OnGetAuctionBidSuccess(GameMsgBase msg)
    {
        GameMsg_S2C_NoticeAuctionBidSuccess getInfo = (GameMsg_S2C_NoticeAuctionBidSuccess)msg;
        string title = SystemTips.GetTipsContent("SpecialMall_AuctionBidTitle");
        string itemInfo = GlobalFunc.GetItemNameAndCount(getInfo.m_Item.m_nItemID, getInfo.m_Item.m_nCount, getInfo.m_Item.m_nMatune);
        TipInfo tip = new TipInfo();
        // Same flow as the surpassed notice, but with the success content key. Both share one
        // title and one callback.
        tip.tips = SystemTips.GetTipsContent("SpecialMall_AuctionBidSucContent", new string[] { "", itemInfo });
        tip.type = TipMsgType.AuctionBidNotice;
        MsgBoxData.AddTipMsg(MsgBoxInfoType.Message, title, tip, gameObject, "ShowAuctionBidNotice");
    }

    void ShowAuctionBidNotice(object ob)
    {
        // Shows the queued tip text in an OK box.
        string strContent = ((TipInfo)ob).tips;
        TipsBoxControl.ShowOKTipsBox(strContent, null);
    }

    #region 离婚相关

    private void OnReciveDivorceAction(GameMsgBase msg)
    {
        GameMsg_S2C_ReciveDivorceAction divoceActionMsg = (GameMsg_S2C_ReciveDivorceAction)msg;

        // The action is recorded before the notice is raised, so the notice can read the new
        // entry.
        DivorceData.AddDivorceActionInfo(divoceActionMsg);

        DivorceUI_Notice.DivorceNotice();
    }
    /// <summary>
    /// The message body is not read. Receiving it is enough to run all four cleanup steps in this
    /// order.
    /// </summary>
    private void OnCompulsoryDivorceSuc(GameMsgBase msg)
    {
        // 隐藏离婚界面
        UIMgr.HideUI(UIFlag.UI_Divorce);
        // 清除离婚数据
        DivorceData.ClearDivorceData();
        // 注销离婚提示
        DivorceUI_Notice.DettachDivorceNotice();
        // 清除情侣数据
        CoupleData.ClearCoupleCache();
    }
    private void OnEnterDivorceAnimationSuc(GameMsgBase msg)
    {
        GameMsg_S2C_EnterDivorceAnimationSuc divoceSucMsg = (GameMsg_S2C_EnterDivorceAnimationSuc)msg;
        // The divorce room data is stored before the switch starts, so the scene and animation
        // window read it.
        DivorceData.SerializeDivorceAnimationData(divoceSucMsg.m_DivorceRoom);
        
        // 加载离婚场景
        MainGame.maingame.StartCoroutine(SwitchToDivorce());
    }
    /// <summary>
    /// 接受到新婚提示
    /// </summary>
    /// <param name="msg"></param>
    private void OnDivorceHaveNewCouple(GameMsgBase msg)
    {
        // 注销离婚数据
        DivorceData.ClearDivorceData();
        // 注销离婚提示
        DivorceUI_Notice.DettachDivorceNotice();
    }
    /// <summary>
    /// 切换到离婚场景
    /// </summary>
    /// <returns></returns>
    public static IEnumerator SwitchToDivorce()
    {
        // Set true for the whole switch and back to false just before the switching screen is
        // hidden, marking that the divorce room is still being built.
        DivorceData.m_IsCreatingRoom = true;
        // Music stops before the switching screen appears.
        MediaPlayerControl.StopMusic();
        IEnumerator itor = SwitchingControl.ShowSwitching();
        while (itor.MoveNext())
        {
            yield return null;
        }
        UIMgr.DestoryAllUI();
        AnimationLoader.ClearGuideSceneAnimation();
        AnimationLoader.ClearRoomSceneAnimation();
        AnimationLoader.ClearStageSceneAnimation();
        AnimationLoader.ClearStudioSceneAnimation();
        // This switch also releases the wedding-out animation cache, and it clears all five
        // caches.
        AnimationLoader.ClearWeddingOutSceneAnimation();

        #region load scene

        itor = SceneLoader.LoadStageScene("Divorce");
        while (itor.MoveNext())
        {
            yield return null;
        }
        DivorceScene curScene = null;
        if (CSceneBehaviour.Current != null)
        {
            // Unlike the lantern switch, PlayerEnterScene here is driven as an enumerator. The
            // animation window therefore waits until player entry finishes.
            curScene = CSceneBehaviour.Current.gameObject.AddComponent<DivorceScene>();
            itor = curScene.PlayerEnterScene(true);
            while (itor.MoveNext())
            {
                yield return null;
            }
        }

        #endregion

        // The animation window opens only after the scene and player entry are done.
        itor = UIMgr.ShowUIAsync(UIFlag.UI_DivorceAnimation , null);
        while (itor.MoveNext())
        {
            yield return null;
        }

        DivorceData.m_IsCreatingRoom = false;
        //隐藏loading
        SwitchingControl.HideSwitching();
    }

    #endregion
    /// <summary>
    /// 获取充值货币列表
    /// </summary>
    /// <param name="msg"></param>
    private void OnGetAllowCurrencyList(GameMsgBase msg)
    {
        GameMsg_S2C_AllowCurrencyList list = msg as GameMsg_S2C_AllowCurrencyList;
        if (list != null) 
        {
            // Joins the currencies with a trailing dash: the list ["A","B"] gives "A-B-", and an
            // empty list gives an empty string.
            StringBuilder value = new StringBuilder();
            for (int i= 0; i < list.m_ListCurrency.Count; i++)
            {
                value.Append(list.m_ListCurrency[i]);
                value.Append("-");
            }
            GlobalFunc.SetCurrencys(value.ToString());
        }
        else
        {
            Debug.LogError("GameMsg_S2C_AllowCurrencyList is null");
        }
    }
    private void OnRequestDivorceSuc(GameMsgBase msg) 
    {
        GameMsg_S2C_RequestDivorceSuc suc = msg as GameMsg_S2C_RequestDivorceSuc;
        // Copies the message's small role id into DivorceData.
        DivorceData.m_SmallRoleId = suc.m_bSmallRoleId;
    }

    private void GetFeedbackData()
    {
        // Used as the Yes callback of the rating prompt below.
        GameSettingData.SetShowData(true);
    }

    private void OnValidChargeDevice(GameMsgBase msg)
    {
        GameMsg_S2C_ValidChargeDevice blacklist = msg as GameMsg_S2C_ValidChargeDevice;
        if (blacklist != null)
        {
            // Replaces the recharge blacklist only when the cast succeeds.
            ChargeData.RechargeBlacklist = blacklist.m_RechargeBlacklist;
        }
    }
    private void OnGetFriendRecommendRes(GameMsgBase msg)
    {
        GameMsg_S2C_GetRecommendFriendsResult result = (GameMsg_S2C_GetRecommendFriendsResult)msg;
        // Error type 0 means success. Refresh chances, cooldown and players are passed on in
        // either case.
        bool bResult = (result.m_nErrorType == 0 ? true : false);
        FriendRecommendData.SerializeFriendRecommendData(bResult, result.m_nRefreshChance, result.m_nRefreshCDTime, result.m_ListPlayerInfos);
    }
    private void OnGetActivenessInfoRes(GameMsgBase msg)
    {
        GameMsg_S2C_GetActivenessDataRes resultMsg = (GameMsg_S2C_GetActivenessDataRes)msg;
        if (resultMsg != null)
        {
            // Forwards the whole reply to ActivenessData when the cast succeeds, and otherwise
            // logs an error.
            ActivenessData.GetActivenessDataRes(resultMsg);
        }
        else
        {
            Debug.LogError("GameMsg_S2C_GetActivenessDataRes is null !!");
        }
    }
    private void OnGetActivenessRewardRes(GameMsgBase msg)
    {
        GameMsg_S2C_GetActivenessRewardRes resultMsg = (GameMsg_S2C_GetActivenessRewardRes)msg;
        if (resultMsg != null)
        {
            // Same pattern as the activeness data reply, but for the reward result.
            ActivenessData.GetActivenessRewardRes(resultMsg);
        }
        else
        {
            Debug.LogError("GameMsg_S2C_GetActivenessRewardRes is null !!");
        }
    }
    #endregion

    #region Social, mail and VIP
    private void OnGetBlackList(GameMsgBase msg)
    {
        GameMsg_S2C_BlackList blackListMsg = (GameMsg_S2C_BlackList)msg;
        // Builds a new FriendInfo list from the message entries and hands it over. The old
        // blacklist is replaced, not merged.
        List<FriendInfo> blackList = new List<FriendInfo>();
        foreach (FriendMsgInfo item in blackListMsg.m_BlackList)
        {
            FriendInfo info = new FriendInfo();
            info.SetFriendMsgInfo(item);
            blackList.Add(info);
        }
        FriendData.SetBlackList(blackList);
    }

    private void OnGetFindPlayer(GameMsgBase msg)
    {
        GameMsg_S2C_FindPlayer findPlayerMsg = (GameMsg_S2C_FindPlayer)msg;
        // Replaces the search result list with the message's list.
        FriendData.m_FindPlayerList = findPlayerMsg.m_PlayerList;
    }

    private void OnUpdateMailCount(GameMsgBase msg)
    {
        GameMsg_S2C_UnReadMail unReadMailMsg = (GameMsg_S2C_UnReadMail)msg;
        // Passes only the unread count on.
        MailData.UpdateNewMailCount(unReadMailMsg.m_nUnReadCount);
    }

    private void OnAntiAddictionTip(GameMsgBase msg)
    {
        GameMsg_S2C_AntiAddictionTip tipMsg = (GameMsg_S2C_AntiAddictionTip)msg;
        // The tip string is a key, translated through SystemTips.
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(tipMsg.m_strTips), null);
    }

    private void OnChangeName(GameMsgBase msg)
    {
        GameMsg_S2C_ChangeRoleName changeNameMsg = (GameMsg_S2C_ChangeRoleName)msg;
        // The result tips are shown by the personal board; only the new name is kept here.
        if (changeNameMsg.m_nRes == 0 && NewPlayer.MainPlayer != null
            && changeNameMsg.m_nRoleId == NewPlayer.MainPlayer.RoleAttr.RoleID)
        {
            NewPlayer.MainPlayer.RoleAttr.RoleName = changeNameMsg.m_str;
            // The role attribute and the name shown above the player are updated together.
            NewPlayer.MainPlayer.RoleTitle.SetPlayerName(changeNameMsg.m_str, true);
        }
    }

    private void OnGetRatingNotification(GameMsgBase msg)
    {
        // Choosing Yes calls GetFeedbackData, which turns on the settings show-data flag.
        TipsBoxControl.ShowYesNoTipsBox(SystemTips.GetTipsContent("Rating_Notification"), GetFeedbackData);
    }

    private void OnUpdateVIPInfo(GameMsgBase msg)
    {
        GameMsg_S2C_UpdateVIPInfo vipInfoMsg = (GameMsg_S2C_UpdateVIPInfo)msg;
        // Sets validity and level from the main player's own VIP update.
        VIPData.Instance.SetVIPInfo(vipInfoMsg.m_VIPInfo.m_bValid, vipInfoMsg.m_VIPInfo.m_nLevel);
    }

    private void OnNotifyRoleVIPInfoChanged(GameMsgBase msg)
    {
        GameMSG_S2C_NotifyRoleVIPInfoChanged vipChangedMsg = (GameMSG_S2C_NotifyRoleVIPInfoChanged)msg;
        // A change notice is applied only when it names the main player's role.
        if (NewPlayer.MainPlayer != null && vipChangedMsg.m_nRoleID == NewPlayer.MainPlayer.RoleAttr.RoleID)
        {
            VIPData.Instance.SetVIPInfo(vipChangedMsg.m_bIsVIP, vipChangedMsg.m_nVIPLevel);
        }
    }

    private void OnLevelUpReward(GameMsgBase msg)
    {
        GameMSG_S2C_LevelUpReward levelUpMsg = (GameMSG_S2C_LevelUpReward)msg;
        RewardWndParam wndParam = new RewardWndParam();
        wndParam.m_type = RewardWndType.VIPLevelUp;
        // The VIP level is the second formatting argument, after an empty first one.
        wndParam.m_str = SystemTips.GetTipsContent("VIP_LevelUpReward", string.Empty, levelUpMsg.m_nVIPLevel.ToString());
        wndParam.m_rewards = levelUpMsg.m_Rewards;
        MsgBoxData.AddMsg(MsgBoxInfoType.Message, UIFlag.UI_Reward, wndParam, wndParam.m_str);
    }

    private void OnGetOpenVipFrom(GameMsgBase msg)
    {
        GameMsg_S2C_GetOpenVipFrom openVipFromMsg = (GameMsg_S2C_GetOpenVipFrom)msg;
        // Stores where the VIP opening came from.
        VIPData.Instance.m_nOpenVipFrom = openVipFromMsg.m_nOpenVipFrom;
    }

    private void OnGetVipExtraReward(GameMsgBase msg)
    {
        GameMsg_S2C_RequestVipExtraRewardRes extraRewardMsg = (GameMsg_S2C_RequestVipExtraRewardRes)msg;
        // A nonzero error picks its tips key by number, so error 2 reads "VIP_ExtraRewardError_2".
        // The handler then returns before any reward window is built.
        if (extraRewardMsg.m_nErrorType != 0)
        {
            TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent("VIP_ExtraRewardError_" + extraRewardMsg.m_nErrorType), null);
            return;
        }
        RewardWndParam wndParam = new RewardWndParam();
        wndParam.m_str = SystemTips.GetTipsContent("VIP_ExtraReward");
        wndParam.m_rewards = extraRewardMsg.m_Rewards;
        // This reward window opens at once instead of going through the message box queue.
        UIMgr.ShowUISync(UIFlag.UI_Reward, wndParam);
    }

    private void OnGetUCVIPStateSuc(GameMsgBase msg)
    {
        GameMsg_S2C_UCVIPStateSuc stateMsg = (GameMsg_S2C_UCVIPStateSuc)msg;
        // Success marks the player as UC VIP and stores the reward status cast from its byte.
        VIPData.Instance.m_bIsUCVIP = true;
        VIPData.Instance.m_UCVIPRewardStatus = (UCVIPRewardStatus)stateMsg.m_nRewardStatus;
    }

    private void OnGetUCVIPStateFail(GameMsgBase msg)
    {
        GameMsg_S2C_UCVIPStateFail stateFailMsg = (GameMsg_S2C_UCVIPStateFail)msg;
        // Failure clears the UC VIP flag and shows the translated error.
        VIPData.Instance.m_bIsUCVIP = false;
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(stateFailMsg.m_strError), null);
    }

    private void OnGetUCVIPDetailSuc(GameMsgBase msg)
    {
        GameMsg_S2C_GetUCVIPRewardDetailSuc detailMsg = (GameMsg_S2C_GetUCVIPRewardDetailSuc)msg;
        // Cached here so the experience reward claim can show these rewards later.
        VIPData.Instance.m_UCVIPRewards = detailMsg.m_Rewards;
    }

    private void OnGetUCVIPDetailFail(GameMsgBase msg)
    {
        GameMsg_S2C_GetUCVIPRewardDetailFail detailFailMsg = (GameMsg_S2C_GetUCVIPRewardDetailFail)msg;
        // A detail failure leaves the cached rewards untouched.
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(detailFailMsg.m_strError), null);
    }

    /// <summary>
    /// The gift claimed is the one the last detail reply listed.
    /// </summary>
    private void OnGetUCVIPExpRewardSuc(GameMsgBase msg)
    {
        // The message body is not read. The window lists whatever m_UCVIPRewards holds, so it
        // depends on an earlier detail reply having filled it.
        VIPData.Instance.m_UCVIPRewardStatus = UCVIPRewardStatus.HaveReward;
        RewardWndParam wndParam = new RewardWndParam();
        wndParam.m_type = RewardWndType.UCVIPReward;
        wndParam.m_str = SystemTips.GetTipsContent("UCVIP_Reward");
        wndParam.m_rewards = VIPData.Instance.m_UCVIPRewards;
        UIMgr.ShowUISync(UIFlag.UI_Reward, wndParam);
    }
    #endregion

    #region 乐园、星座配对、时光蛋车、邂逅

    private void OnEnterAmusementRoom(GameMsgBase msg)
    {
        GameMsg_S2C_RequestCreateAmusementRoomSuc roomMsg = (GameMsg_S2C_RequestCreateAmusementRoomSuc)msg;
        // The room is serialized before the switch, so SwitchToAmusement reads the new room type.
        AmusementData.Serialize(roomMsg);
        MainGame.maingame.StartCoroutine(SwitchToAmusement());
    }
    private void OnQuitAmusementRoom(GameMsgBase msg)
    {
        // The room is destroyed first. The return to the world then targets the world window with
        // no tips key.
        AmusementData.DestroyRoom();

        BackToWorldData data = new BackToWorldData();
        data.m_strTips = string.Empty;
        MainGame.maingame.StartCoroutine(BackToWorld(UIFlag.UI_World, data));
    }
    private void OnPlayerEnterAmusement(GameMsgBase msg)
    {
        GameMsg_S2C_EnterAmusementPlayer enterMsg = (GameMsg_S2C_EnterAmusementPlayer)msg;
        // Adds the entering player to the room data.
        AmusementData.EnterPlayer(enterMsg.m_PlayerInfo);
    }
    private void OnPlayerQuitAmusement(GameMsgBase msg)
    {
        GameMsg_S2C_QuitAmusementPlayer quitMsg = (GameMsg_S2C_QuitAmusementPlayer)msg;
        // Removes the player with that role id from the room data.
        AmusementData.QuitPlayer(quitMsg.m_nRoleID);
    }
    private void OnChangeAmusementInfo(GameMsgBase msg)
    {
        GameMsg_S2C_ChangeAmusementRoomInfoSuc infoMsg = (GameMsg_S2C_ChangeAmusementRoomInfoSuc)msg;
        // Name and password change together.
        AmusementData.ChangeRoomInfo(infoMsg.m_strRoomName, infoMsg.m_strRoomPwd);
    }
    private void OnChangeAmusementHost(GameMsgBase msg)
    {
        GameMsg_S2C_ChangeAmusementRoomHostSuc hostMsg = (GameMsg_S2C_ChangeAmusementRoomHostSuc)msg;
        // Only the host id is stored.
        AmusementData.m_HostID = hostMsg.m_nHostID;
    }
    private void OnBeInvitedAmusement(GameMsgBase msg)
    {
        GameMsg_S2C_AmusementInviteNotice inviteMsg = (GameMsg_S2C_AmusementInviteNotice)msg;
        // The inviter and room are stored in AmusementData, and no window is opened from here.
        AmusementData.m_InviterID = inviteMsg.m_nInviterID;
        AmusementData.m_InviterName = inviteMsg.m_strInviterName;
        AmusementData.m_InviteRoomID = inviteMsg.m_nRoomID;
    }
    private void OnResponseInvitFail(GameMsgBase msg)
    {
        GameMsg_S2C_AmusementInviteResponseFail failMsg = (GameMsg_S2C_AmusementInviteResponseFail)msg;
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(failMsg.m_strError), null);
    }
    private void OnDoActionSuc(GameMsgBase msg)
    {
        GameMsg_S2C_DoAmusementActionSuc actionMsg = (GameMsg_S2C_DoAmusementActionSuc)msg;
        // The actor, partner and action go to AmusementData together.
        AmusementData.DoAction(actionMsg.m_nRoleID, actionMsg.m_nPartnerID, actionMsg.m_nAction);
    }
    private void OnAmusementEvent(GameMsgBase msg)
    {
        GameMsg_S2C_AmusementEventNotic eventMsg = (GameMsg_S2C_AmusementEventNotic)msg;
        // Events arriving without a parameter are dropped.
        if (eventMsg.m_EventParam != null)
        {
            AmusementData.AddEvent(eventMsg.m_nEventType, eventMsg.m_EventParam);
        }
    }

    /// <summary>
    /// Loads the room's scene and window. The constellation room keeps the switching screen up:
    /// Update lifts it when everyone is in, or when the wait runs out.
    /// </summary>
    public static IEnumerator SwitchToAmusement()
    {
        IEnumerator itor = SwitchingControl.ShowSwitching();
        while (itor.MoveNext())
        {
            yield return null;
        }
        UIMgr.DestoryAllUI();

        // Room type 2 loads the "Constellation" scene, and every other type loads "Amusement".
        itor = SceneLoader.LoadStageScene(AmusementData.m_RoomType == 2 ? "Constellation" : "Amusement");
        while (itor.MoveNext())
        {
            yield return null;
        }

        itor = UIMgr.ShowUIAsync(UIFlag.UI_AmusementRoom, null);
        while (itor.MoveNext())
        {
            yield return null;
        }

        // Marks the room ready only after the room window has loaded.
        AmusementData.m_ReadyPrepareRoom = true;
        // The switching screen is hidden here except on a first constellation entry, where it
        // stays up.
        if (!AmusementData.m_ConstellationFirstEnter)
        {
            SwitchingControl.HideSwitching();
        }
    }

    private void OnQueryTimeEggReward(GameMsgBase msg)
    {
        GameMsg_S2C_QueryTimeEggReward rewardMsg = (GameMsg_S2C_QueryTimeEggReward)msg;
        // The egg is removed from the local list before its reward window is queued.
        TimeEggData.RemoveTimeEgg(rewardMsg.m_nEggID);

        RewardWndParam wndParam = new RewardWndParam();
        wndParam.m_str = SystemTips.GetTipsContent("TimeEgg_RewardTitle");
        wndParam.m_PlayAni = true;
        wndParam.m_rewards = rewardMsg.m_RewardList;
        MsgBoxData.AddMsg(MsgBoxInfoType.Message, UIFlag.UI_Reward, wndParam, wndParam.m_str);
    }
    private void OnSyncRoleTimeEggInfo(GameMsgBase msg)
    {
        GameMsg_S2C_SyncRoleTimeEggInfo syncMsg = (GameMsg_S2C_SyncRoleTimeEggInfo)msg;
        // Replaces the role's time egg list with the server's.
        TimeEggData.Serialize(syncMsg.m_TimeEggList);
    }

    private void OnGetConstellationMathInfoRes(GameMsgBase msg)
    {
        GameMsg_S2C_GetConstellationMatchInfoRes infoMsg = (GameMsg_S2C_GetConstellationMatchInfoRes)msg;
        // The open flag and remaining time are stored before the world scene's building effect is
        // refreshed. The effect is skipped when the current scene has no WorldScene.
        ConstellationLobbyData.IsOpen = infoMsg.m_bIsOpen;
        ConstellationLobbyData.LeftOpenTime = infoMsg.m_nLeftOpenTime;

        if (CSceneBehaviour.Current != null)
        {
            WorldScene comp = CSceneBehaviour.Current.gameObject.GetComponent<WorldScene>();
            if (comp != null)
            {
                comp.SetConstellationBuildEffect();
            }
        }
    }
    private void OnTryEnterConstellationLobbySuc(GameMsgBase msg)
    {
        GameMsg_S2C_EnterConstellationLobbySuc enterMsg = (GameMsg_S2C_EnterConstellationLobbySuc)msg;
        // A successful entry implies the lobby is open, so IsOpen is set without reading a flag.
        ConstellationLobbyData.IsOpen = true;
        ConstellationLobbyData.LeftOpenTime = enterMsg.m_nLeftOpenTime;
        UIMgr.ShowUISync(UIFlag.UI_Constellation, null);
    }
    private void OnTryEnterConstellationFail(GameMsgBase msg)
    {
        GameMsg_S2C_EnterConstellationLobbyFail failMsg = (GameMsg_S2C_EnterConstellationLobbyFail)msg;
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(failMsg.m_strError), null);
    }
    private void OnConstellationMatchSuc(GameMsgBase msg)
    {
        // The constellation room the match leads to comes next, as an amusement room.
        UIMgr.HideUI(UIFlag.UI_Constellation);
    }

    private void OnEnterEncounterSuc(GameMsgBase msg)
    {
        GameMsg_S2C_RequestEncounterMatchSuc matchMsg = (GameMsg_S2C_RequestEncounterMatchSuc)msg;
        // A new partner resets the photo flag, so a photo from an earlier match does not carry
        // over.
        AmusementData.m_EncounterPartner = matchMsg.m_PartnerInfo;
        AmusementData.m_EncounterPhotoTaken = false;
    }
    private void OnEncounterTakePhotoSuc(GameMsgBase msg)
    {
        // Marks the photo as taken for the current partner.
        AmusementData.m_EncounterPhotoTaken = true;
    }
    private void OnGetEncounterReward(GameMsgBase msg)
    {
        GameMsg_S2C_GetEncounterReward rewardMsg = (GameMsg_S2C_GetEncounterReward)msg;
        // Claiming the reward clears both the partner and the photo flag before the reward window
        // is queued.
        AmusementData.m_EncounterPartner = null;
        AmusementData.m_EncounterPhotoTaken = false;

        RewardWndParam wndParam = new RewardWndParam();
        wndParam.m_str = SystemTips.GetTipsContent("Encounter_RewardTitle");
        wndParam.m_PlayAni = true;
        wndParam.m_rewards = rewardMsg.m_RewardList;
        MsgBoxData.AddMsg(MsgBoxInfoType.Message, UIFlag.UI_Reward, wndParam, wndParam.m_str);
    }

    #endregion

    #region studio, cloth groups and items

    private void OnEnterStudioSuc(GameMsgBase msg)
    {
        GameMsg_S2C_EnterStudioSuc enterMsg = (GameMsg_S2C_EnterStudioSuc)msg;
        // Studio data is serialized before the switch begins.
        StudioData.SerializeStudioData(enterMsg);
        MainGame.maingame.StartCoroutine(SwitchToStudio());
    }
    private void OnQuitStudioSuc(GameMsgBase msg)
    {
        // Studio data is cleared before the return, and the return targets the studio create
        // window with no tips.
        StudioData.ClearStudioData();
        BackToWorldData data = new BackToWorldData();
        data.m_strTips = string.Empty;
        MainGame.maingame.StartCoroutine(BackToWorld(UIFlag.UI_Studio_Create, data));
    }
    private void OnStudioCloseNotification(GameMsgBase msg)
    {
        GameMsg_S2C_StudioClosedNotification closeMsg = (GameMsg_S2C_StudioClosedNotification)msg;
        // The studio create window also gets this notice while the player is outside the studio;
        // only a player inside is taken back to the world, and told why.
        if (StudioData.m_StudioId > 0)
        {
            StudioData.ClearStudioData();
            BackToWorldData data = new BackToWorldData();
            // The tips key takes the close type's enum name. A value with no enum name appends its
            // number instead.
            data.m_strTips = "Studio_Closed_" + ((StudioCloseType)closeMsg.m_CloseType).ToString();
            MainGame.maingame.StartCoroutine(BackToWorld(UIFlag.UI_Studio_Create, data));
        }
    }
    private void OnInviteeStudioNotice(GameMsgBase msg)
    {
        GameMsg_S2C_InviteeStudioNotice noticeMsg = (GameMsg_S2C_InviteeStudioNotice)msg;
        // As with room and lantern invitations, one from a blacklisted player is dropped.
        if (!FriendData.IsInBlackList(noticeMsg.m_InviterId))
        {
            StudioData.m_Invitation = noticeMsg;
        }
    }
    private void OnStudioChangeStateSuc(GameMsgBase msg)
    {
        GameMsg_S2C_StudioChangeStateSuc sucMsg = (GameMsg_S2C_StudioChangeStateSuc)msg;
        // Both this reply and the broadcast notice below set the same studio state.
        StudioData.StudioState = (StudioState)sucMsg.m_StudioState;
    }
    private void OnNotifyChangeStudioState(GameMsgBase msg)
    {
        GameMsg_S2C_NotifyChangeStudioState notifyMsg = (GameMsg_S2C_NotifyChangeStudioState)msg;
        StudioData.StudioState = (StudioState)notifyMsg.m_StudioState;
    }
    private void OnNotifyStudioPlayerState(GameMsgBase msg)
    {
        GameMsg_S2C_NotifyStudioPlayerState notifyMsg = (GameMsg_S2C_NotifyStudioPlayerState)msg;
        // Records one player's state by role id.
        StudioData.SetPlayerState(notifyMsg.m_RoleId, notifyMsg.m_State);
    }
    private void OnNotifyStudioSoonClose(GameMsgBase msg)
    {
        GameMsg_S2C_NotifyStudioSoonClose notifyMsg = (GameMsg_S2C_NotifyStudioSoonClose)msg;
        // Stores the time the soon-close notice gives as the studio's remaining time.
        StudioData.m_StudioTimeRemain = notifyMsg.m_Time;
    }
    private void OnQuitStudioPlayer(GameMsgBase msg)
    {
        GameMsg_S2C_QuitStudioPlayer quitMsg = (GameMsg_S2C_QuitStudioPlayer)msg;
        // Removes the leaving player by id.
        StudioData.QuitPlayer(quitMsg.m_QuitPlayerId);
    }
    private void OnChangeMovementSuc(GameMsgBase msg)
    {
        GameMsg_S2C_ChangeMovementSuc sucMsg = (GameMsg_S2C_ChangeMovementSuc)msg;
        // Appends the movement id to the group actions.
        StudioData.AddGroupAction(sucMsg.m_bMovementID);
    }
    private void OnInViteeResponseFail(GameMsgBase msg)
    {
        GameMsg_S2C_InviteeStudioResponseFail failMsg = (GameMsg_S2C_InviteeStudioResponseFail)msg;
        // The tips key takes the enum name of the error type. A value with no enum name appends
        // its number.
        string name = "Studio_InviteeResponseFail_" + ((StudioInviteeResponseError)failMsg.m_ErrorType).ToString();
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(name), null);
    }
    private void OnRenewSuc(GameMsgBase msg)
    {
        GameMsg_S2C_StudioRenewSuc sucMsg = (GameMsg_S2C_StudioRenewSuc)msg;
        // A renewal replaces the remaining time with the server's value.
        StudioData.m_StudioTimeRemain = sucMsg.m_TimeRemain;
    }
    private void OnEnterStudioPlayer(GameMsgBase msg)
    {
        GameMsg_S2C_EnterStudioPlayer enterMsg = (GameMsg_S2C_EnterStudioPlayer)msg;
        // Adds the entering player's info to the studio data.
        StudioData.EnterPlayer(enterMsg.m_PlayerInfo);
    }
    /// <summary>
    /// Switching screen, UI teardown, animation cache release, the studio scene, the main player's
    /// studio style, the studio window, then the switching screen is hidden.
    /// </summary>
    public static IEnumerator SwitchToStudio()
    {
        IEnumerator itor = SwitchingControl.ShowSwitching();
        while (itor.MoveNext())
        {
            yield return null;
        }
        UIMgr.DestoryAllUI();
        // This switch releases four animation caches but leaves the studio cache alone, unlike the
        // lantern and divorce switches.
        AnimationLoader.ClearRoomSceneAnimation();
        AnimationLoader.ClearStageSceneAnimation();
        AnimationLoader.ClearGuideSceneAnimation();
        AnimationLoader.ClearWeddingOutSceneAnimation();

        itor = SceneLoader.LoadStageScene("Studio");
        while (itor.MoveNext())
        {
            yield return null;
        }
        // The studio style is set after the scene loads and before the studio window opens.
        if (NewPlayer.MainPlayer != null)
        {
            NewPlayer.MainPlayer.CurrentStyle = PlayerStyleType.Studio;
        }

        itor = UIMgr.ShowUIAsync(UIFlag.UI_Studio_Interior, null);
        while (itor.MoveNext())
        {
            yield return null;
        }

        SwitchingControl.HideSwitching();
    }
    private void OnGetClothGroups(GameMsgBase msg)
    {
        GameMsg_S2C_GetClothGroups groupsMsg = (GameMsg_S2C_GetClothGroups)msg;
        // The selected group id and the group list are stored together.
        ClothGroupData.SerializeClothGroups(groupsMsg.m_SelectedGroupId, groupsMsg.m_ClothGroups);
    }
    /// <summary>
    /// Cloth group replies apply their change only when the error string is empty. Otherwise the
    /// translated error is shown, and the data is left unchanged.
    /// </summary>
    private void OnSelectClothGroup(GameMsgBase msg)
    {
        GameMsg_S2C_SelectClothGroupRes resMsg = (GameMsg_S2C_SelectClothGroupRes)msg;
        if (string.IsNullOrEmpty(resMsg.m_strError))
        {
            ClothGroupData.m_SelectedGroupId = resMsg.m_GroupId;
        }
        else
        {
            TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(resMsg.m_strError), null);
        }
    }
    private void OnUpdateClothGroup(GameMsgBase msg)
    {
        GameMsg_S2C_UpdateClothGroupRes resMsg = (GameMsg_S2C_UpdateClothGroupRes)msg;
        if (string.IsNullOrEmpty(resMsg.m_strError))
        {
            ClothGroupData.UpdateClothGroup(resMsg.m_ClothGroup);
        }
        else
        {
            TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(resMsg.m_strError), null);
        }
    }
    private void OnUpdateClothGroupName(GameMsgBase msg)
    {
        GameMsg_S2C_UpdateClothGroupNameRes resMsg = (GameMsg_S2C_UpdateClothGroupNameRes)msg;
        if (string.IsNullOrEmpty(resMsg.m_strError))
        {
            ClothGroupData.UpdateClothGroupName(resMsg.m_GroupId, resMsg.m_GroupName);
        }
        else
        {
            TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(resMsg.m_strError), null);
        }
    }
    /// <summary>
    /// Only the translated error is shown. The local equipment is not touched here.
    /// </summary>
    private void OnChangeEquipItemFail(GameMsgBase msg)
    {
        GameMSG_S2C_ChangeEquipItemFail failMsg = (GameMSG_S2C_ChangeEquipItemFail)msg;
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(failMsg.m_strError), null);
    }
    private void OnOpenBoxResult(GameMsgBase msg)
    {
        GameMSG_S2C_OpenBoxResult resMsg = (GameMSG_S2C_OpenBoxResult)msg;
        // A successful opening shows its gold coins and items at once. Otherwise the translated
        // error is shown.
        if (string.IsNullOrEmpty(resMsg.m_strError))
        {
            RewardWndParam wndParam = new RewardWndParam();
            wndParam.m_type = RewardWndType.OpenBox;
            wndParam.m_PlayAni = true;
            wndParam.AddMoney(Money_Type.GoldCoin, (UInt32)resMsg.m_nMoney);
            wndParam.m_rewards = resMsg.m_RewardList;
            UIMgr.ShowUISync(UIFlag.UI_Reward, wndParam);
        }
        else
        {
            TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(resMsg.m_strError), null);
        }
    }
    private void OnOpenPackageResult(GameMsgBase msg)
    {
        GameMSG_S2C_OpenPackageResult resMsg = (GameMSG_S2C_OpenPackageResult)msg;
        // Same as box opening, but with the OpenPackage reward window type.
        if (string.IsNullOrEmpty(resMsg.m_strError))
        {
            RewardWndParam wndParam = new RewardWndParam();
            wndParam.m_type = RewardWndType.OpenPackage;
            wndParam.m_PlayAni = true;
            wndParam.AddMoney(Money_Type.GoldCoin, (UInt32)resMsg.m_nMoney);
            wndParam.m_rewards = resMsg.m_RewardList;
            UIMgr.ShowUISync(UIFlag.UI_Reward, wndParam);
        }
        else
        {
            TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(resMsg.m_strError), null);
        }
    }

    #endregion
}
