/*
 * Handles server messages for sign-in, the mall, quests, recharge and online rewards, invitations,
 * level-up, dance groups, activities, couples, weddings, static data, festivals and the luck draw.
 * Each handler casts the GameMsgBase to its concrete message, then copies the fields into a static
 * data holder such as QuestData, MyDanceGroupData, CoupleData, MyWeddingRoomData, FestivalData or
 * LuckDrawData. Where the player must see something, it queues a box through MsgBoxData or shows a
 * tip. Some handlers answer at once through SendMsg. Callbacks for AddTipMsg are named by string
 * and must match private methods of this class. Wedding scene changes run as coroutines on
 * MainGame.maingame and share LoadWeddingScene, which covers the whole load with the switching
 * screen.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;


public partial class MainLogic : NetMonoBehaviour
{
    #region 签到
    //签到信息
    void OnGetCheckinInfo(GameMsgBase msg)
    {
        GameMsg_S2C_GetCheckInInfoResult result = (GameMsg_S2C_GetCheckInInfoResult)msg;

        // The whole sign-in state is replaced from the server result.
        SigninData.SetSigninInfo(result);
    }

    //签到任务完成
    void OnGetSignInSuc(GameMsgBase msg)
    {
        GameMsg_S2C_CheckInSuc result = (GameMsg_S2C_CheckInSuc)msg;

        SigninData.UpdateSignIn(result);
        // Listeners are notified only after SigninData is updated, so they read the new sign-in
        // state.
        Messenger<ushort>.Broadcast(NoticeEventType.QuestFunction, (ushort)FunctionAction.DailySigninFunc);
    }

    //签到补领成功
    void OnGetSignInVipReissue(GameMsgBase msg)
    {
        MsgBoxData.AddMsg(MsgBoxInfoType.Function, UIFlag.UI_Mail, null, 
            MsgBoxConst.Function_MailVipReissue);
    }
    #endregion

    #region 优惠商城
    void OnGetGoodsResult(GameMsgBase msg)
    {
        // With as, a message of any other type becomes null and the handler does nothing. Most
        // casts in this class are direct casts, which throw instead.
        GameMsg_S2C_MallGoodsInfo goodsresult = msg as GameMsg_S2C_MallGoodsInfo;

        if (goodsresult != null)
        {
            // Only goods type 0 reaches Load. Every other type, including 1 to 4, is dropped
            // without effect.
            if (goodsresult.nGoodType < 5)
            {
                if (goodsresult.nGoodType == 0)
                {
                    // aGoodMap is passed to Load as a whole.
                    MallGoodsData.Load(goodsresult.aGoodMap);
                }
            }
        }
    }

    void OnGetAllGoodsResult(GameMsgBase msg)
    {
        GameMsg_S2C_AllMallGoodsInfo result = msg as GameMsg_S2C_AllMallGoodsInfo;

        if (result != null)
        {
            if (result != null)
            {
                // Each part is merged through LoadPart.
                MallGoodsData.LoadPart(result);
            }

            // Parts may arrive in several messages, so the flag reflects
            // MallGoodsData.IsGoodsLoaded after each one rather than being set true on first
            // receipt.
            hasRecMallData = MallGoodsData.IsGoodsLoaded;
        }
    }
    #endregion

    #region 使命
    void OnMsgGetQuestList(GameMsgBase msg)
    {
        GameMsg_S2C_GetQuestList ret = (GameMsg_S2C_GetQuestList)msg;
        // Both the full list and a single accepted quest (OnAcceptQuestResult) go through
        // AddQuest, each with its own message type.
        QuestData.AddQuest(ret);
    }

    void OnMsgGetQuestState(GameMsgBase msg)
    {
        GameMsg_S2C_GetQuestStateRes ret = (GameMsg_S2C_GetQuestStateRes)msg;
        // Every state in the message is applied one at a time, each value cast to byte.
        foreach (var elem in ret.m_QuestState)
        {
            QuestData.SetQuestState(elem.Key, (byte)elem.Value);
        }
    }

    void OnAcceptQuestResult(GameMsgBase msg)
    {
        GameMsg_S2C_AcceptQuestResult ret = (GameMsg_S2C_AcceptQuestResult)msg;
        QuestData.AddQuest(ret);
    }

    void OnGetQuestRewardResult(GameMsgBase pmsgbase)
    {
        GameMsg_S2C_GetQuestRewardResult tempMsg = (GameMsg_S2C_GetQuestRewardResult)pmsgbase;
        // A result of 0 marks the quest as completed. Any other result leaves the quest state
        // unchanged.
        if (tempMsg.m_nResult == 0)
        {
            QuestData.SetQuestState(tempMsg.m_nQuestID, (byte)QuestData.QuestState.COMPLETED);
        }
    }
    #endregion

    #region 充值返礼
    //首次充值返礼
    void OnFinishFirstRecharge(GameMsgBase msg)
    {
        GameMsg_S2C_FinishedFirstPayment ret = (GameMsg_S2C_FinishedFirstPayment)msg;
        // The direct cast above throws on a message of any other type, so this check only skips a
        // null message.
        if (ret != null)
        {
            // The window is tagged FirstRecharge. Gold coin, the item rewards and bound coin are
            // all set before the box is queued.
            RewardWndParam rewardParam = new RewardWndParam();
            rewardParam.m_type = RewardWndType.FirstRecharge;
            // Both amounts are cast to uint before being added to the reward window.
            rewardParam.AddMoney(Money_Type.GoldCoin,(uint)ret.m_Money);
            rewardParam.m_rewards = ret.m_listRewards;
            rewardParam.AddMoney(Money_Type.MBbind, (uint)ret.m_Mcoin);
            MsgBoxData.AddMsg(MsgBoxInfoType.Message, UIFlag.UI_Reward, rewardParam, rewardParam.m_str);

            // The flag is set after the reward box is queued, so the first-recharge state is
            // recorded even if the box is never opened.
            NewPlayer.MainPlayer.RoleAttr.HasFirstReCharge = true;
        }
    }
    #endregion

    #region 商城限购提醒
    void OnEnterMallRemaind(GameMsgBase msg)
    {
        GameMsg_S2C_EnterMallRes mc = (GameMsg_S2C_EnterMallRes)msg;
        // Both strings replace the stored mall help text on every enter-mall result.
        MallGoodsData.m_strMallHelpContent = mc.m_strMallTip;
        MallGoodsData.m_strMallHelpTitle = mc.m_strMallTipTitle;
    }
    #endregion

    #region 在线奖励

    void OnGetOnlineTimeInfo(GameMsgBase msg)
    {
        GameMsg_S2C_GetOnlineRewardSuc result = (GameMsg_S2C_GetOnlineRewardSuc)msg;
        // Passes both the next reward info and the current index to the activity data.
        AllActivityData.GetOlTimeSuc(result.m_NextInfo, result.m_CurIndex);
    }

    void OnUpdateOnlineTimeInfo(GameMsgBase msg)
    {
        GameMsg_S2C_UpdateOnlineRewardInfo result = (GameMsg_S2C_UpdateOnlineRewardInfo)msg;
        // The stored online-time info is replaced by m_NewInfo.
        AllActivityData.SetOlTimeInfo(result.m_NewInfo);
    }

    #endregion

    #region 额外经验活动

    void OnUpdateExtraExpInfo(GameMsgBase msg)
    {
        GameMsg_S2C_UpdateExtraExpActivityState result = (GameMsg_S2C_UpdateExtraExpActivityState)msg;
        // The open flag follows m_bOpening directly, whether it turns on or off.
        ExtraExpData.m_ExtraExpOpen = result.m_bOpening;
    }

    #endregion

    #region 完成教学

    void CompleteTeachGuideSuc(GameMsgBase msg)
    {
        // The message body is not read. Its arrival alone marks the teaching guide as complete.
        NewPlayer.MainPlayer.RoleAttr.CompleteTeachGuide = true;
    }

    #endregion

    #region 邀请通知

    void OnInviteeNotice(GameMsgBase msg)
    {
        GameMsg_S2C_InviteeNotice gameMsg = (GameMsg_S2C_InviteeNotice)msg;

        // Invitations from blacklisted players are declined automatically and never shown to the
        // player.
        bool isInBlackLst = FriendData.IsInBlackList(gameMsg.m_nInviterId);

        if (!isInBlackLst)
        {
            // The invite details are copied into InviteeData for the invitee window. The song mode
            // byte is cast to SongMode.
            InviteeData data = new InviteeData();
            data.RoomID = gameMsg.m_nRoomID;
            data.SongMode = (SongMode)gameMsg.m_nSongMode;
            data.InviterName = gameMsg.m_strInviterName;
            data.RoleId = gameMsg.m_nInviterId;
            data.m_bIsVIP = gameMsg.m_bIsVIP;
            data.m_nVIPLevel = gameMsg.m_nVIPLevel;
            // The inviter's name is also used as the text of the queued box.
            MsgBoxData.AddMsg(MsgBoxInfoType.Message, UIFlag.UI_Invitee, data, gameMsg.m_strInviterName);
        }
        else
        {
            GameMsg_C2S_InviteeResponse msg1 = new GameMsg_C2S_InviteeResponse();
            msg1.m_bAccept = false;
            // The decline carries the phone OS and room id, just like a reply the player would
            // make.
            msg1.m_nPhoneOS = (byte)GlobalFunc.GetPhoneOS();
            msg1.m_nRoomID = gameMsg.m_nRoomID;

           SendMsg(msg1);
        }
    }

    void OnInviteeFail(GameMsgBase msg)
    {
        // m_strError is a tips key, turned into display text by SystemTips.GetTipsContent.
        GameMsg_S2C_InviteeFail result = (GameMsg_S2C_InviteeFail)msg;

        //显示错误信息
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(result.m_strError));
    }

    #endregion

    #region 获取时长奖励
    void OnGetHourlyBasisReward(GameMsgBase msg)
    {
        GameMsg_S2C_InTimeOnlineReward result = (GameMsg_S2C_InTimeOnlineReward)msg;

        RewardWndParam rewardData = new RewardWndParam();
        rewardData.m_type = RewardWndType.HourlyBasis;
        // Hour and minute are zero-padded to two digits. For example, hour 9 and minute 5 give
        // "09:05".
        rewardData.m_str = result.m_nRewardHour.ToString("D2") + ":" + result.m_nRewardMinute.ToString("D2");
        // Only the gold coin amount is added as money. The items go into m_rewards.
        rewardData.AddMoney(Money_Type.GoldCoin, (uint)result.m_nRewardMoney);
        rewardData.m_rewards = result.m_RewardItemList;
        MsgBoxData.AddMsg(MsgBoxInfoType.Message, UIFlag.UI_Reward, rewardData, rewardData.m_str);
    }
    #endregion

    #region 升级界面
    void OnGetLevelUpReward(GameMsgBase msg)
    {
        // The reward window is suppressed when there is no current scene, inside a StageScene, or
        // during a match. Each early return also skips GlobalFunc.OnLevelUp at the end.
        StageScene stage = null;

        if (CSceneBehaviour.Current != null)
        {
            stage = CSceneBehaviour.Current.gameObject.GetComponent<StageScene>();
            if (stage != null)
            {
                Debug.Log("In Dance Scene ,Dont Show UI_RewardLevelUp - 1");
                return;
            }

        }
        else
        {
            Debug.Log("In Dance Scene ,Dont Show UI_RewardLevelUp - 2");
            return;
        }

        if (RoomData.HasInMatch)
        {
            Debug.Log("In Dance Scene ,Dont Show UI_RewardLevelUp - 3");
            return;
        }

        // The message is cast only after the scene checks pass, so a handler that returns early
        // never reads it.
        GameMsg_S2C_LevelUpRewardInfo result = (GameMsg_S2C_LevelUpRewardInfo)msg;

        // When every reward field is zero or empty and FunUnLockID is 0, nothing is stored and no
        // window opens. GlobalFunc.OnLevelUp still runs.
        if (result.m_nCurMoney == 0 && result.m_nCurBindMCoin ==0
            && result.m_CurRewardList.Count == 0 && result.m_nCurVIPMoney == 0
            && result.m_nCurVIPBindMCoin == 0 && result.m_CurVIPRewardList.Count == 0
            && NewPlayer.MainPlayer.RoleAttr.FunUnLockID == 0)
        {
        }
        else
        {
            // A new LevUpRewardParam replaces any reward stored by an earlier level-up.
            LevelUpRewardData.m_RewardData = new LevUpRewardParam()
            {
                m_ThisLev = result.m_nCurLevel,
                m_ThisLevMoney = result.m_nCurMoney,
                m_ThisLevBindMCoin = result.m_nCurBindMCoin,
                m_ThisLevReward = (result.m_CurRewardList),
                m_ThisLevVIPMoney = result.m_nCurVIPMoney,
                m_ThisLevVIPBindMCoin = result.m_nCurVIPBindMCoin,
                m_ThisLevVIPReward = (result.m_CurVIPRewardList)
            };

            // While the level-up effect plays, the reward data is stored but the window is not
            // opened from here.
            if(!LevelUpRewardData.m_IsLevUpEffectPlaying)
            {
                // No parameter is passed. The reward stays in LevelUpRewardData.m_RewardData.
                UIMgr.ShowUISync(UIFlag.UI_RewardLevUp, null);
            }
        }

        // OnLevelUp takes the level from the message whether or not a reward window opened.
        GlobalFunc.OnLevelUp(result.m_nCurLevel);
    }

    #endregion

    #region 完成引导

    void CompleteProcGuideSuc(GameMsgBase msg)
    {

    }

    #endregion

    #region 完成跳舞动作演示

    void CompleteDanceAni(GameMsgBase msg)
    {
        // The message's arrival marks the dance demo as seen. If there is no main player, the
        // message is dropped.
        if (NewPlayer.MainPlayer != null)
        {
            NewPlayer.MainPlayer.RoleAttr.CompleteDanceAni = true;
        }
    }
    #endregion

    #region 查看箱子物品
    void OnSimulateBoxItem(GameMsgBase msg)
    {
        GameMsg_S2C_SimulateBoxItem gc = (GameMsg_S2C_SimulateBoxItem)msg;

        // An empty item list gives an empty string, and the tip box still opens.
        string strTemp = string.Empty;
        int nNum = gc.m_ItemList.Count;
        for (int i = 0; i < nNum; ++i)
        {
            RewardItemElem itemInfo = gc.m_ItemList[i];
            // Each entry becomes "(id,count,matune)*n" followed by two spaces. For example, item
            // 1001, count 2, matune 0, times 3 gives "(1001,2,0)*3  ". m_ItemCount must hold at
            // least as many entries as m_ItemList, or indexing throws.
            string strMatune = "(" + itemInfo.m_nItemID.ToString()
                + "," + itemInfo.m_nCount.ToString()
                + "," + itemInfo.m_nMatune.ToString() + ")"
                + "*" + gc.m_ItemCount[i].ToString() + "  ";
            strTemp += strMatune;
        }
        // All entries are shown together in one OK box.
        TipsBoxControl.ShowOKTipsBox(strTemp);
    }
    #endregion

    #region 舞团
    //我的舞团信息
    void GetMyDanceGroup(GameMsgBase msg)
    {
        GameMsg_S2C_SendDanceGroupInfo ret = (GameMsg_S2C_SendDanceGroupInfo)msg;
        // The base info is applied first, then each member, then each applicant. This handler
        // clears nothing before merging.
        MyDanceGroupData.UpdateGroupAllInfo(ret.m_GroupInfo);
        foreach (DanceGroupMember element in ret.m_DanceGroupMemberList)
        {
            MyDanceGroupData.UpdateMemberInfo(element);
        }
        foreach (ApplyMemberInfo element in ret.m_ApplyMemberList)
        {
            MyDanceGroupData.UpdateApplyInfo(element);
        }
        //没进过推送
        if (MyDanceGroupData.m_MyPosition != (byte)DanceGroupMemberPosition.DanceGroupMemberPosition_None)
        {
            // The enter notice uses the group name just stored from m_GroupInfo. It is posted only
            // when the player's position is not None.
            string tipsContent = SystemTips.GetTipsContent(TipsType.DanceGroupEnterGroup, null, MyDanceGroupData.m_MyGroupInfo.m_strGroupName);
            AddChatHint(ChatChannel.System, tipsContent);
        }
        //刷新top4
        NewPlayer.MainPlayer.RoleTitle.SetDanceGroup(MyDanceGroupData.m_MyGroupInfo.m_strGroupName,
            MyDanceGroupData.m_MyPosition, (byte)MyDanceGroupData.m_MyGroupInfo.m_nBadge,
            (byte)MyDanceGroupData.m_MyGroupInfo.m_nEffect);
    }

    //进入某个舞团返回信息
    void EnterDanceGroup(GameMsgBase msg)
    {
        GameMsg_S2C_EnterDanceGroupSuccess ret = (GameMsg_S2C_EnterDanceGroupSuccess)msg;
        // Only the group id is stored from this message.
        MyDanceGroupData.m_MyGroupId = ret.m_nGroupID;
        // Notifies quest listeners that a group was joined. The parameter is always 0 here.
        Messenger<ushort>.Broadcast(NoticeEventType.QuestAddDanceGroup,0);
    }

    //主动退出舞团返回
    void QuitDanceGroupRes(GameMsgBase msg)
    {
        GameMsg_S2C_ExitDanceGroupResult ret = (GameMsg_S2C_ExitDanceGroupResult)msg;
        // A result of 0 clears the group data and posts the quit notice. Other results change
        // nothing.
        if (ret.m_nResult == 0)
        {
            //删除舞团相关信息
            MyDanceGroupData.RemoveGroupInfo();
            //更新聊天界面舞团系统公告
            string tipsContent = SystemTips.GetTipsContent(TipsType.DanceGroupQuitAlready);
            AddChatHint(ChatChannel.System, tipsContent);
        }
    }

    //舞团开除
    void DanceGroupKickOut(GameMsgBase msg)
    {
        //更新聊天界面舞团系统公告
        string tipsContent = SystemTips.GetTipsContent(TipsType.DanceGroupBeKickOut, null, MyDanceGroupData.m_MyGroupInfo.m_strGroupName);
        // The notice text is built from m_MyGroupInfo before RemoveGroupInfo runs, so it keeps the
        // group name. Keep that order.
        AddChatHint(ChatChannel.System, tipsContent);
        //删除舞团相关信息
        MyDanceGroupData.RemoveGroupInfo();
    }

    //不需要等10天的解散
    void DanceGroupRemoved(GameMsgBase msg)
    {
        //删除舞团相关信息
        MyDanceGroupData.RemoveGroupInfo();
        //更新聊天界面舞团系统公告
        string tipsContent = SystemTips.GetTipsContent(TipsType.DanceGroupBeDismissed);
        // Here RemoveGroupInfo can safely run first, because this notice takes no group name.
        AddChatHint(ChatChannel.System, tipsContent);
    }

    void UpdateMyDanceGroupInfo(GameMsgBase msg)
    {
        GameMsg_S2C_UpdateDanceGroupBaseInfo ret = (GameMsg_S2C_UpdateDanceGroupBaseInfo)msg;
        // The base info is replaced through UpdateGroupDataInfo. Announcement and profile changes
        // come in their own messages, handled below.
        MyDanceGroupData.UpdateGroupDataInfo(ret.m_MyGroupInfo);
    }

    void UpdateDanceGroupAnnounce(GameMsgBase msg)
    {
        GameMsg_S2C_UpdateDanceGroupAnnounce ret = (GameMsg_S2C_UpdateDanceGroupAnnounce)msg;
        MyDanceGroupData.UpdateGroupAnnouncement(ret.m_NewAnnounce);
    }

    void UpdateDanceGroupProfile(GameMsgBase msg)
    {
        GameMsg_S2C_UpdateDanceGroupProfile ret = (GameMsg_S2C_UpdateDanceGroupProfile)msg;
        MyDanceGroupData.UpdateGroupProfile(ret.m_NewProfile);
    }

    void AddMyDanceGroupMember(GameMsgBase msg)
    {
        GameMsg_S2C_AddDanceGroupMember ret = (GameMsg_S2C_AddDanceGroupMember)msg;

        if (NewPlayer.MainPlayer != null)
        {
            // UpdateMemberInfo runs before GetMemberNameById below, so the name lookup finds the
            // member just added. The player's own entry is stored but not announced.
            MyDanceGroupData.UpdateMemberInfo(ret.m_MemberInfo);
            if (ret.m_MemberInfo.m_nRoleId != NewPlayer.MainPlayer.RoleAttr.RoleID)
            {
                string tipsContent = SystemTips.GetTipsContent(TipsType.DanceGroupMemberEnter, null,
                    MyDanceGroupData.GetMemberNameById(ret.m_MemberInfo.m_nRoleId));
                AddChatHint(ChatChannel.DanceGroup, tipsContent);
            }
        }
    }

    void UpdateMyDanceGroupMember(GameMsgBase msg)
    {
        GameMsg_S2C_UpdateDanceGroupMember ret = (GameMsg_S2C_UpdateDanceGroupMember)msg;

        if (NewPlayer.MainPlayer != null)
        {
            // As in AddMyDanceGroupMember, the update is skipped while there is no main player. No
            // chat hint is posted for an update.
            MyDanceGroupData.UpdateMemberInfo(ret.m_MemberInfo);
        }
    }

    void RemoveMyDanceGroupMember(GameMsgBase msg)
    {
        GameMsg_S2C_RemoveDanceGroupMember ret = (GameMsg_S2C_RemoveDanceGroupMember)msg;
        // The member's name is looked up before RemoveMemberInfo runs, so the chat hint can still
        // find it. Reordering these steps would lose the name. The player's own removal gets no
        // hint.
        if (ret.m_nRoleID != NewPlayer.MainPlayer.RoleAttr.RoleID)
        {
            string tipsContent = SystemTips.GetTipsContent(TipsType.DanceGroupMemberQuit, null,
                                        MyDanceGroupData.GetMemberNameById(ret.m_nRoleID));
            AddChatHint(ChatChannel.DanceGroup, tipsContent);
        }
        // The removal happens for every role id, including the player's own.
        MyDanceGroupData.RemoveMemberInfo(ret.m_nRoleID);
    }

    void UpdateApplyMember(GameMsgBase msg)
    {
        GameMsg_S2C_NotifyRequestEnterDanceGroup ret = (GameMsg_S2C_NotifyRequestEnterDanceGroup)msg;
        // Applicants are added or updated by UpdateApplyInfo and removed by role id in
        // RemoveApplyMember.
        MyDanceGroupData.UpdateApplyInfo(ret.m_ApplyInfo);
    }

    void RemoveApplyMember(GameMsgBase msg)
    {
        GameMsg_S2C_NotifyRemoveRequestEnter ret = (GameMsg_S2C_NotifyRemoveRequestEnter)msg;
        MyDanceGroupData.RemoveApplyInfo(ret.m_nRoleID);
    }

    void DanceGroupUpgrade(GameMsgBase msg)
    {
        GameMsg_S2C_RequestUpgradeGroupResult ret = (GameMsg_S2C_RequestUpgradeGroupResult)msg;
        // The level and resource caps change only when the result is 0.
        if (ret.m_nResult == 0)
        {
            // The new level comes with three resource caps, passed in A, B, C order.
            MyDanceGroupData.UpgradeGroupLevel(ret.m_nCurLevel,
                ret.m_nNewMaxResA, ret.m_nNewMaxResB, ret.m_nNewMaxResC);
        }
    }

    void OnChangeNameRes(GameMsgBase msg)
    {
        GameMsg_S2C_RequestChangeDanceGroupNameResult ret = (GameMsg_S2C_RequestChangeDanceGroupNameResult)msg;
        // The name changes only when the result is 0.
        if (ret.m_nResult == 0)
        {
            MyDanceGroupData.ChangeGroupName(ret.m_strNewName);
        }
    }

    void OnInviteDanceGroupMemberResult(GameMsgBase msg)
    {
        GameMsg_S2C_InviteDanceGroupMemberResult tempMsg = (GameMsg_S2C_InviteDanceGroupMemberResult)msg;
        // The cast above throws on any other type, so the else branch only sees a null message.
        if (tempMsg != null)
        {
            // The error value is cast to the enum. Only the two listed results show a tip, and any
            // other value shows nothing.
            EInviteDanceGroupMemberResult result = (EInviteDanceGroupMemberResult)tempMsg.m_nError;
            switch (result)
            {
                case EInviteDanceGroupMemberResult.EInviteDanceGroupMemberResult_InviteeHasGroup:
                    TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(TipsType.DanceGroupInviteMemberResult_InviteeHasGroup));
                    break;
                case EInviteDanceGroupMemberResult.EInviteDanceGroupMemberResult_MaxCount:
                    TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(TipsType.DanceGroupInviteMemberResult_MaxCount));
                    break;
                default:
                    break;
            }
        }
        else
        {
            Debug.LogError("GameMsg_S2C_InviteDanceGroupMemberResult can't be null !");
        }
    }

    void OnBeInvitedAsDanceGroupMember(GameMsgBase msg)
    {
        GameMsg_S2C_BeInvitedAsDanceGroupMember tempMsg = (GameMsg_S2C_BeInvitedAsDanceGroupMember)msg;
        if (tempMsg != null)
        {
            TipInfo tempInfo = new TipInfo();
            // The tip text is left empty. The box's visible content is passed to AddTipMsg
            // separately.
            tempInfo.tips = string.Empty;
            tempInfo.type = TipMsgType.DanceGroupInvitationAlert;
            // The order is fixed: inviter name, group name, group id as text. ShowBeInvitedNotice
            // requires exactly three entries and parses index 2 back to a uint.
            string[] parameters = new string[] { tempMsg.m_InviterName, tempMsg.m_DanceGroupName, tempMsg.m_DanceGroupId.ToString() };
            tempInfo.paramYes = parameters;
            // The callback is named by string together with this gameObject. Renaming
            // ShowBeInvitedNotice means updating this string as well.
            MsgBoxData.AddTipMsg(MsgBoxInfoType.Message,
                SystemTips.GetTipsContent(TipsType.DanceGroupBeInvitedContent, string.Empty, parameters[0], parameters[1]),
                tempInfo, base.gameObject, "ShowBeInvitedNotice");
        }
        else
        {
            Debug.LogError("GameMsg_S2C_BeInvitedAsDanceGroupMember can't be null !");
        }
    }

    private void ShowBeInvitedNotice(object wndData)
    {
        TipInfo tempInfo = (TipInfo)wndData;
        if (tempInfo != null)
        {
            // paramYes is cast back to string[]. That holds for the TipInfo built in
            // OnBeInvitedAsDanceGroupMember.
            string[] parameters = (string[])((TipInfo)wndData).paramYes;
            // Any array that does not have exactly three entries is ignored silently, and no box
            // is shown.
            if (parameters.Length == 3)
            {
                TipsBoxControl.ShowYesNoTipsBox(SystemTips.GetTipsContent(TipsType.DanceGroupBeInvitedContent, string.Empty, parameters[0], parameters[1]),
                    SystemTips.GetTipsContent(TipsType.DanceGroupAcceptInvitationText)
                    , delegate()
                    {
                        // uint.Parse throws on non-numeric or out-of-range text. The exception is
                        // logged and no accept message is sent.
                        try
                        {
                            // The accept message sends the inviter name back along with the group
                            // id parsed from parameters[2]. Choosing No sends nothing at all.
                            SendMsg(new GameMsg_C2S_AcceptDanceGroupMemberInvitation()
                            {
                                m_DanceGroupId = uint.Parse(parameters[2]),
                                m_InviterName = parameters[0],
                            });
                        }
                        catch (Exception ex)
                        {
                            Debug.LogException(ex);
                        }
                    }
                    , delegate()
                    {
                    });
            }
        }
    }

    void OnAcceptDanceGroupMemberInvitationResult(GameMsgBase msg)
    {
        GameMsg_S2C_AcceptDanceGroupMemberInvitationResult tempMsg = (GameMsg_S2C_AcceptDanceGroupMemberInvitationResult)msg;
        if (tempMsg != null)
        {
            // As with the invite result, only the three listed errors show a tip. Other values
            // pass without any notice.
            EAcceptDanceGroupMemberResult result = (EAcceptDanceGroupMemberResult)tempMsg.m_nError;
            switch (result)
            {
                case EAcceptDanceGroupMemberResult.EAcceptDanceGroupMemberResult_GroupNotExist:
                    TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(TipsType.DanceGruopAcceptInvitationResult_GroupNotExist));
                    break;
                case EAcceptDanceGroupMemberResult.EAcceptDanceGroupMemberResult_MaxCount:
                    TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(TipsType.DanceGroupAcceptInvitationResult_MaxCount));
                    break;
                case EAcceptDanceGroupMemberResult.EAcceptDanceGroupMemberResult_HasGroup:
                    TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(TipsType.DanceGroupAcceptInvitationResult_HasGroup));
                    break;
                default:
                    break;
            }
        }
        else
        {
            Debug.LogError("GameMsg_S2C_AcceptDanceGroupMemberInvitationResult can't be null !");
        }
    }
    #endregion

    #region 活动中心
    void OnGetAllActiveData(GameMsgBase msg)
    {
        GameMsg_S2C_GetAllActivitiesInfoSuc result = (GameMsg_S2C_GetAllActivitiesInfoSuc)msg;

        // The whole activity result is passed to SerializeAllActivity. The CDK and bind data use
        // their own Serialize calls below.
        AllActivityData.SerializeAllActivity(result);
    }

    void OnGetCDKData(GameMsgBase msg)
    {
        GameMsg_S2C_GetCDKeyInfoSuc result = (GameMsg_S2C_GetCDKeyInfoSuc)msg;

        AllActivityData.SerializeCDKData(result);
    }

    void OnGetBindData(GameMsgBase msg)
    {
        GameMsg_S2C_GetBindInfoSuc result = (GameMsg_S2C_GetBindInfoSuc)msg;

        AllActivityData.SerializeBindData(result);
    }

    void OnGetChargeRewardSuc(GameMsgBase msg)
    {
        GameMsg_S2C_GetCumulativeRechargeRewardSuc result = (GameMsg_S2C_GetCumulativeRechargeRewardSuc)msg;

        // n_nLevel names the recharge level that was claimed. OnGetSpendRewardSuc does the same
        // for spending.
        AllActivityData.GetChargeRewardSuc(result.n_nLevel);
    }

    void OnGetSpendRewardSuc(GameMsgBase msg)
    {
        GameMsg_S2C_GetCumulativeSpendRewardSuc result = (GameMsg_S2C_GetCumulativeSpendRewardSuc)msg;

        AllActivityData.GetSpendRewardSuc(result.n_nLevel);
    }

    void OnChangeChargeGroundTotal(GameMsgBase msg)
    {
        GameMsg_S2C_UpdateCumulativeRechargeNum result = (GameMsg_S2C_UpdateCumulativeRechargeNum)msg;

        // The stored recharge total follows n_nRechargeCount. OnSpendGroundTotal does the same for
        // the spend total.
        AllActivityData.ChangeChargeGroundTotal(result.n_nRechargeCount);
    }

    void OnSpendGroundTotal(GameMsgBase msg)
    {
        GameMsg_S2C_UpdateCumulativeSpendNum result = (GameMsg_S2C_UpdateCumulativeSpendNum)msg;

        AllActivityData.SpendGroundTotal(result.n_nSpendCount);
    }

    void OnGetItemRewardSuc(GameMsgBase msg)
    {
        GameMsg_S2C_ExchangeItemSuc result = (GameMsg_S2C_ExchangeItemSuc)msg;

        // The exchanged entry is identified by n_nLevel.
        AllActivityData.ChangeCoinCountByIndex(result.n_nLevel);
    }
    #endregion

    #region 情侣
    void OnGetCoupleApply(GameMsgBase msg)
    {
        GameMsg_S2C_GetCoupleApply result = (GameMsg_S2C_GetCoupleApply)msg;

        // This is the same blacklist check as in OnInviteeNotice. Only applicants who are not
        // blacklisted reach the accept window.
        bool isInBlackLst = FriendData.IsInBlackList(result.m_RoleId);
        if (!isInBlackLst)
        {
            CoupleApplyData data = new CoupleApplyData();
            data.m_RoleId = result.m_RoleId;
            data.m_RoleName = result.m_RoleName;
            MsgBoxData.AddMsg(MsgBoxInfoType.Message, UIFlag.UI_Couple_Accept, data, data.m_RoleName);
        }
        else
        {
            // A blacklisted applicant is refused after a 3-second delay rather than immediately.
            // The coroutine runs on this MonoBehaviour, so it stops if this object is disabled or
            // destroyed first.
            StartCoroutine(RefuseCoupleApply(result));
        }
    }

    /// <summary>
    /// Sends a refusal for the given applicant after waiting 3 seconds.
    /// </summary>
    IEnumerator RefuseCoupleApply(GameMsg_S2C_GetCoupleApply applyInfo)
    {
        // WaitForSeconds counts scaled time, so a changed Time.timeScale makes the wait longer or
        // shorter.
        yield return new WaitForSeconds(3);
        // The refusal sends back the applicant's role id, taken from the message kept by the
        // coroutine.
        SendMsg(new GameMsg_C2S_RefuseCoupleApply()
        {
            m_RoleId = applyInfo.m_RoleId,
            m_Reason = CoupleData.GetRefuseReason(1),
        });
    }

    void OnGetCoupleReply(GameMsgBase msg)
    {
        GameMsg_S2C_GetCoupleReply result = (GameMsg_S2C_GetCoupleReply)msg;
        // Couple data is stored only on agreement. The reply box is shown either way, carrying the
        // reason.
        if (result.m_Agree)
        {
            // BeCouple receives the partner's id, name, couple date and m_nSmallRoleId, with the
            // pair id passed separately.
            CoupleData.BeCouple(new CoupleInfo()
            {
                m_CoupleRoleId = result.m_RoleId,
                m_CoupleName = result.m_RoleName,
                m_CoupleDate = result.m_CoupleDate,
                m_nSmallRoleId = result.m_nSmallRoleId
            }, result.m_PairId);
        }

        CoupleApplyResData data = new CoupleApplyResData();
        data.m_RoleId = result.m_RoleId;
        data.m_RoleName = result.m_RoleName;
        data.m_IsAgree = result.m_Agree;
        data.m_Reason = result.m_Reason;

        MsgBoxData.AddMsg(MsgBoxInfoType.Message, UIFlag.UI_Couple_AppRes, data, data.m_RoleName);
    }

    void NotifyBeSeparated(GameMsgBase msg)
    {
        string tipsTitle = string.Empty;
        string tipContent = string.Empty;
        // A married couple gets the divorce wording; otherwise the separation wording is used.
        if (CoupleData.m_MyCoupleInfo.m_HasMarried)
        {
            tipsTitle = SystemTips.GetTipsContent(TipsType.CoupleDivorceNoticTitle);
            tipContent = SystemTips.GetTipsContent(TipsType.CoupleDivorceNotic,
                    string.Empty, CoupleData.m_MyCoupleInfo.m_CoupleName);
        }
        else
        {
            tipsTitle = SystemTips.GetTipsContent(TipsType.CoupleSeparateNoticTitle);
            tipContent = SystemTips.GetTipsContent(TipsType.CoupleSeparateNotic,
                    string.Empty, CoupleData.m_MyCoupleInfo.m_CoupleName);
        }

        // tipContent is captured as a string before BeSeparate runs below, so the queued notice
        // keeps the former partner's name and marriage state.
        TipInfo tempInfo = new TipInfo();
        tempInfo.tips = tipContent;
        tempInfo.type = TipMsgType.SelfWeddingAlert;
        MsgBoxData.AddTipMsg(MsgBoxInfoType.Message, tipsTitle,
            tempInfo, base.gameObject, "ShowSeparateNotic");

        // BeSeparate runs after the notice is queued, so the couple name read above is still the
        // former partner's.
        CoupleData.BeSeparate();
    }

    void ShowSeparateNotic(object wndData)
    {
        // The cast expects the TipInfo queued by NotifyBeSeparated. Its tips field holds the full
        // notice text.
        string content = ((TipInfo)wndData).tips;
        TipsBoxControl.ShowOKTipsBox(content);
    }

    void RefreshCoupleIntimacy(GameMsgBase msg)
    {
        GameMsg_S2C_UpdateCoupleIntimacy result = (GameMsg_S2C_UpdateCoupleIntimacy)msg;
        CoupleData.UpdateIntimacy(result.m_NewIntimacy);
    }

    void RefreshCoupleTitle(GameMsgBase msg)
    {
        GameMsg_S2C_UpdateCoupleTitle result = (GameMsg_S2C_UpdateCoupleTitle)msg;
        // The title update also refreshes intimacy from the same message.
        CoupleData.UpdateCoupleTitle(result.m_NewTitle, result.m_NewIntimacy);
    }

    void RefreshCoupleName(GameMsgBase msg)
    {
        GameMsg_S2C_UpdateCoupleName result = (GameMsg_S2C_UpdateCoupleName)msg;
        CoupleData.UpdateCoupleName(result.m_NewName);
    }

    void UpdateCoupleLoveDeclaration(GameMsgBase msg)
    {
    }

    void PerpareWeddingRemind(GameMsgBase msg)
    {
        GameMsg_S2C_NotifyWeddingPerpare result = (GameMsg_S2C_NotifyWeddingPerpare)msg;

        string tipsTitle = string.Empty;
        string messageStr = string.Empty;
        // A time of 0 selects the wedding-end title. Any other value is shown as a date and
        // line/room title.
        if (result.m_Time == 0)
        {
            tipsTitle = SystemTips.GetTipsContent(TipsType.CoupleWeddingEndRemind);
            messageStr = SystemTips.GetTipsContent(TipsType.CoupleWeddingPerpareRemind);
        }
        else
        {
            // The room id is zero-padded to three digits. For example, room 7 gives "007".
            string time = GlobalFunc.GetDateTimeByInt32From1970((int)result.m_Time).ToString("yyyy-MM-dd");
            // This title is looked up by the literal key Couple_Perare, not by a TipsType value.
            tipsTitle = SystemTips.GetTipsContent("Couple_Perare",
                string.Empty, time, result.m_strLineName, result.m_RoomId.ToString("D3"));

            messageStr = SystemTips.GetTipsContent(TipsType.CoupleWeddingPerpareRemind);
        }

        TipInfo tempInfo = new TipInfo();
        // The title, not messageStr, is stored as the payload. ShowWeddingRemind therefore shows
        // the title, while messageStr is the text of the queued box.
        tempInfo.tips = tipsTitle;
        tempInfo.type = TipMsgType.SelfWeddingAlert;
        MsgBoxData.AddTipMsg(MsgBoxInfoType.Message, messageStr,
            tempInfo, base.gameObject, "ShowWeddingRemind");
    }

    void ShowWeddingRemind(object wndData)
    {
        string content = ((TipInfo)wndData).tips;
        TipsBoxControl.ShowOKTipsBox(content);
    }

    void StartWedding(GameMsgBase msg)
    {
        GameMsg_S2C_NotifyWeddingStart result = (GameMsg_S2C_NotifyWeddingStart)msg;
        // Only the groom or the bride records the marriage. Every player in the room resets the
        // remaining time and takes the bless value.
        if (NewPlayer.MainPlayer.RoleAttr.RoleID == result.m_GroomId 
            || NewPlayer.MainPlayer.RoleAttr.RoleID == result.m_Brideid)
        {
            // BeMarried takes the wedding date from the start message.
            CoupleData.BeMarried(result.m_WeddingDate);
        }

        MyWeddingRoomData.m_WeddingTimeRemain = 0;
        MyWeddingRoomData.m_nBlessValue = result.m_BlessValue;

        // The coroutine runs on MainGame.maingame, not on this component, so it is tied to that
        // object's lifetime.
        MainGame.maingame.StartCoroutine(SwitchToWeddingInRoom(MyWeddingRoomData.m_WeddingType));
    }

    void EnterWeddingRoom(GameMsgBase msg)
    {
        GameMsg_S2C_EnterWeddingRoomSuc result = (GameMsg_S2C_EnterWeddingRoomSuc)msg;

        // The room is serialized before the coroutine starts, so the room data is already set when
        // SwitchToWeddingOutRoom reads m_PlayerInfoList.
        MyWeddingRoomData.SerializeWeddingRoom(result.m_RoomInfo);

        //进入倒计时
        MainGame.maingame.StartCoroutine(SwitchToWeddingOutRoom(result.m_RoomInfo.m_nWeddingType));
    }

    void QuitWeddingRoom(GameMsgBase msg)
    {
        // Leaving the room runs as a coroutine on MainGame.maingame.
        MainGame.maingame.StartCoroutine(MyWeddingRoomData.QuitRoom());
    }

    void EnterWeddingPlayer(GameMsgBase msg)
    {
        GameMsg_S2C_EnterWeddingPlayer result = (GameMsg_S2C_EnterWeddingPlayer)msg;

        // Adding the player runs as a coroutine on MainGame.maingame.
        MainGame.maingame.StartCoroutine(MyWeddingRoomData.EnterPlayer(result.m_PlayerInfo));
    }

    void QuitWeddingPlayer(GameMsgBase msg)
    {
        GameMsg_S2C_QuitWeddingPlayer result = (GameMsg_S2C_QuitWeddingPlayer)msg;

        // The player is removed by role id through QuitPlayer.
        MyWeddingRoomData.QuitPlayer(result.m_QuitPlayerId);
    }

    void KickWeddingPlayerSuc(GameMsgBase msg)
    {
        GameMsg_S2C_KickWeddingPlayerSuc result = (GameMsg_S2C_KickWeddingPlayerSuc)msg;

        // A kicked player is removed the same way as one who left.
        MyWeddingRoomData.QuitPlayer(result.m_RoleId);
    }

    void ChangeWeddingRoomPwd(GameMsgBase msg)
    {
        GameMsg_S2C_ChangeWeddingRoomPwdSuc result = (GameMsg_S2C_ChangeWeddingRoomPwdSuc)msg;

        MyWeddingRoomData.ChangeWeddingRoomPwd(result.m_NewPwd);
    }

    void SetWeddingPlayerType(GameMsgBase msg)
    {
        GameMsg_S2C_SetWeddingPlayerTypeSuc result = (GameMsg_S2C_SetWeddingPlayerTypeSuc)msg;

        // This confirms the player's own change. ChangeWeddingPlayerType, further below, applies
        // other players' changes through the same call.
        MyWeddingRoomData.SetWeddingPlayerType(result.m_RoleId, result.m_PlayerType);
    }
    #endregion

    #region static data and quests
    void OnRevItemStaticData(GameMsgBase msg)
    {
        GameMsg_S2C_SynExtendItemBinData result = (GameMsg_S2C_SynExtendItemBinData)msg;
        // The raw m_Data is loaded by the item manager. The two quest handlers below do the same
        // for their own managers.
        StaticData.ItemDataMgr.Load(result.m_Data);
    }

    void OnRcvQuestStaticBinData(GameMsgBase msg)
    {
        GameMsg_S2C_SendQuestStaticBinData result = (GameMsg_S2C_SendQuestStaticBinData)msg;
        StaticData.QuestMgr.Load(result.m_Data);
    }

    void OnRcvQuestNewStaticBinData(GameMsgBase msg)
    {
        GameMsg_S2C_SendQuestNewStaticBinData result = (GameMsg_S2C_SendQuestNewStaticBinData)msg;
        StaticData.QuestNewMgr.Load(result.m_Data);
    }

    void OnQuestStateChanged(GameMsgBase msg)
    {
        GameMsg_S2C_QuestStateChange result = (GameMsg_S2C_QuestStateChange)msg;
        // This SetQuestState overload also passes the quest's target list.
        QuestData.SetQuestState(result.m_nQuestID, result.m_nState, result.m_listTarget);
    }

    void OnUpdateQuestCount(GameMsgBase msg)
    {
        GameMsg_S2C_UnRewardQuest result = (GameMsg_S2C_UnRewardQuest)msg;
        // The unrewarded quest count is replaced by m_nCount.
        QuestData.UpdateNewQuestCount(result.m_nCount);
    }

    void OnGetFresherQuest(GameMsgBase msg)
    {
        GameMsg_S2C_SendFresherQuest result = (GameMsg_S2C_SendFresherQuest)msg;
        // The stored list becomes the message's own list instance.
        FresherQuestData.m_QuestList = result.m_listQuest;
    }

    void OnUnRewardFresherQuest(GameMsgBase msg)
    {
        GameMsg_S2C_UnRewardFresherQuest result = (GameMsg_S2C_UnRewardFresherQuest)msg;
        FresherQuestData.m_nUnRewardCount = result.m_nCount;
    }

    void OnGetFresherQuestRewardSuc(GameMsgBase msg)
    {
        GameMsg_S2C_GetFresherQuestRewardSuc result = (GameMsg_S2C_GetFresherQuestRewardSuc)msg;
        // The guard keeps the count from going below 0. For example, at 0 the count stays 0, and
        // the reward is still shown.
        if (FresherQuestData.m_nUnRewardCount > 0)
        {
            FresherQuestData.m_nUnRewardCount--;
        }
        ShowFresherReward(result.m_Reward);
    }

    void OnFresherRewardSuc(GameMsgBase msg)
    {
        GameMsg_S2C_GetFresherRewardSuc result = (GameMsg_S2C_GetFresherRewardSuc)msg;
        ShowFresherReward(result.m_Reward);
    }

    void OnFresherAllSignReward(GameMsgBase msg)
    {
        GameMsg_S2C_GetFresherAllSignReward result = (GameMsg_S2C_GetFresherAllSignReward)msg;
        ShowFresherReward(result.m_Reward);
    }

    /// <summary>
    /// Builds a FresherReward window with gold, bound money and items, and queues it through
    /// MsgBoxData. Unlike ShowActivityReward, it is queued even when there are no items.
    /// </summary>
    private void ShowFresherReward(RewardItemAndMoney reward)
    {
        RewardWndParam rewardParam = new RewardWndParam();
        rewardParam.m_type = RewardWndType.FresherReward;
        rewardParam.AddMoney(Money_Type.GoldCoin, (uint)reward.m_nMoney);
        rewardParam.AddMoney(Money_Type.MBbind, (uint)reward.m_nBindMoney);
        rewardParam.m_rewards = reward.m_ListRewardItems;
        MsgBoxData.AddMsg(MsgBoxInfoType.Message, UIFlag.UI_Reward, rewardParam, rewardParam.m_str);
    }
    #endregion

    #region 婚礼房间与舞团
    /// <summary>
    /// The wedding has started: the room moves from the waiting hall into the wedding scene.
    /// </summary>
    public static IEnumerator SwitchToWeddingInRoom(byte weddingType)
    {
        // The scene name is the prefix plus the type number. For example, weddingType 2 loads
        // "WeddingIn_2".
        IEnumerator itor = LoadWeddingScene("WeddingIn_" + weddingType);
        // Each nested enumerator is driven by hand and yields null on every step, so each step
        // takes one frame. Values a nested step yields are not passed on to Unity.
        while (itor.MoveNext())
        {
            yield return null;
        }
        // The waiting-hall animation is cleared only after the wedding scene has loaded.
        AnimationLoader.ClearWeddingOutSceneAnimation();

        // The room's players are kept across the scene change; they take the wedding look.
        if (NewPlayer.MainPlayer != null)
        {
            NewPlayer.MainPlayer.CurrentStyle = PlayerStyleType.WeddingIn;
        }
        // Players kept in m_PlayerList get the WeddingIn look. Null entries are skipped.
        foreach (NewPlayer player in MyWeddingRoomData.m_PlayerList.Values)
        {
            if (player != null)
            {
                player.CurrentStyle = PlayerStyleType.WeddingIn;
            }
        }

        // The room UI opens after every style is set, and the switching screen is hidden last, so
        // it covers the whole change.
        itor = UIMgr.ShowUIAsync(UIFlag.UI_WeddingRoom, null);
        while (itor.MoveNext())
        {
            yield return null;
        }

        SwitchingControl.HideSwitching();
    }

    /// <summary>
    /// Entering a wedding room: its waiting hall is loaded and everyone already in the room enters
    /// it.
    /// </summary>
    public static IEnumerator SwitchToWeddingOutRoom(byte weddingType)
    {
        // For example, weddingType 1 loads "WeddingOut_1".
        IEnumerator itor = LoadWeddingScene("WeddingOut_" + weddingType);
        while (itor.MoveNext())
        {
            yield return null;
        }
        // The waiting-hall animation is loaded before any player enters.
        itor = AnimationLoader.LoadWeddingOutAnimation();
        while (itor.MoveNext())
        {
            yield return null;
        }

        if (NewPlayer.MainPlayer != null)
        {
            NewPlayer.MainPlayer.CurrentStyle = PlayerStyleType.WeddingOut;
        }
        // Looping over a copy lets EnterPlayer add to or remove from m_PlayerInfoList during the
        // loop. A foreach over the list itself would throw if the list changed.
        WeddingPlayerInfo[] playerInfos = MyWeddingRoomData.m_PlayerInfoList.ToArray();
        foreach (WeddingPlayerInfo playerInfo in playerInfos)
        {
            // Players enter one at a time, and each finishes before the next one starts.
            itor = MyWeddingRoomData.EnterPlayer(playerInfo);
            while (itor.MoveNext())
            {
                yield return null;
            }
        }

        itor = UIMgr.ShowUIAsync(UIFlag.UI_WeddingRoom, null);
        while (itor.MoveNext())
        {
            yield return null;
        }

        SwitchingControl.HideSwitching();
    }

    private static IEnumerator LoadWeddingScene(string sceneName)
    {
        // The switching screen is shown first, so the UI teardown and the scene load happen behind
        // it.
        IEnumerator itor = SwitchingControl.ShowSwitching();
        while (itor.MoveNext())
        {
            yield return null;
        }
        // All UI is destroyed and the guide, room, stage and studio animations are cleared before
        // the new scene loads.
        UIMgr.DestoryAllUI();
        AnimationLoader.ClearGuideSceneAnimation();
        AnimationLoader.ClearRoomSceneAnimation();
        AnimationLoader.ClearStageSceneAnimation();
        AnimationLoader.ClearStudioSceneAnimation();

        // The wedding scene is loaded through the same LoadStageScene call used for stage scenes.
        itor = SceneLoader.LoadStageScene(sceneName);
        while (itor.MoveNext())
        {
            yield return null;
        }
    }

    //别人的婚礼身份变了
    void ChangeWeddingPlayerType(GameMsgBase msg)
    {
        GameMsg_S2C_NotifyChangeWeddingPlayerType result = (GameMsg_S2C_NotifyChangeWeddingPlayerType)msg;

        // Another player's identity change goes through the same SetWeddingPlayerType call as the
        // player's own.
        MyWeddingRoomData.SetWeddingPlayerType(result.m_RoleId, result.m_PlayerType);
    }

    void WeddingRoomStateChange(GameMsgBase msg)
    {
        GameMsg_S2C_WeddingRoomStateChanged result = (GameMsg_S2C_WeddingRoomStateChanged)msg;

        // The room state byte is copied as it is.
        MyWeddingRoomData.m_RoomState = result.m_RoomState;
    }

    //我的舞团信息已全部发来
    void OnGetMyDanceGroupInfo(GameMsgBase msg)
    {
        // The received flag is set even when there is no group. The load counter goes up only when
        // a group exists.
        hasRecMyDanceGroupData = true;
        if (MyDanceGroupData.HasDanceGroup)
        {
            MyDanceGroupData.LoadOverMyDanceInfo++;
        }
    }

    //团徽
    void OnSelectDanceGroupTuanhui(GameMsgBase msg)
    {
        GameMsg_S2C_SelectDanceGroupTuanhuiResult ret = (GameMsg_S2C_SelectDanceGroupTuanhuiResult)msg;
        // The result byte is cast to EDanceGroupBadgeResult before it is compared.
        EDanceGroupBadgeResult result = (EDanceGroupBadgeResult)ret.m_nResult;
        // Notify is the same change reaching the other members.
        if (result == EDanceGroupBadgeResult.EDanceGroupBadgeResult_Success
            || result == EDanceGroupBadgeResult.EDanceGroupBadgeResult_Notify)
        {
            MyDanceGroupData.m_MyGroupInfo.m_nBadge = ret.m_nBadge;
            MyDanceGroupData.m_MyGroupInfo.m_nEffect = ret.m_nEffect;
            // The group info is updated in every case. The title is changed only when the player
            // and its RoleTitle exist.
            if (NewPlayer.MainPlayer != null && NewPlayer.MainPlayer.RoleTitle != null)
            {
                NewPlayer.MainPlayer.RoleTitle.ChangeDanceGroupTuanhuiBadgeAndEffect(ret.m_nBadge, ret.m_nEffect);
            }
        }
        else
        {
            // The failure tip key is the enum member's name from ToString, so renaming an
            // EDanceGroupBadgeResult member changes which tip is looked up.
            TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(result.ToString()), null);
        }
    }

    void OnUnlockDanceGroupTuanhui(GameMsgBase msg)
    {
        GameMsg_S2C_UnlockDanceGroupTuanhuiResult ret = (GameMsg_S2C_UnlockDanceGroupTuanhuiResult)msg;
        EDanceGroupBadgeResult result = (EDanceGroupBadgeResult)ret.m_nResult;
        if (result == EDanceGroupBadgeResult.EDanceGroupBadgeResult_Success
            || result == EDanceGroupBadgeResult.EDanceGroupBadgeResult_Notify)
        {
            // Each effect is added only once, and duplicate unlock results are skipped.
            if (!MyDanceGroupData.m_MyGroupInfo.m_UnlockEffectList.Contains(ret.m_nEffect))
            {
                MyDanceGroupData.m_MyGroupInfo.m_UnlockEffectList.Add(ret.m_nEffect);
            }
        }
        else
        {
            TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(result.ToString()), null);
        }
    }

    //舞团活动
    void OnDanceGroupActivityStarGetInfo(GameMsgBase msg)
    {
        GameMsg_S2C_DanceGroupActivityStarGetInfoResult ret = (GameMsg_S2C_DanceGroupActivityStarGetInfoResult)msg;

        // The activity info is replaced by the message's own instance.
        MyDanceGroupData.m_ActivityInfo = ret.m_ActivityInfo;
    }

    void OnDanceGroupAcitivityAddPower(GameMsgBase msg)
    {
        GameMg_S2C_DanceGroupActivityAddPowerResult ret = (GameMg_S2C_DanceGroupActivityAddPowerResult)msg;
        // Only a result of 0 copies the three daily counts. Any other result shows the m_strError
        // tip instead.
        if (ret.m_nResult == 0)
        {
            MyDanceGroupData.m_ActivityInfo.m_nNormalCount = ret.m_nNormalCount;
            MyDanceGroupData.m_ActivityInfo.m_nMoneyCount = ret.m_nMoneyCount;
            MyDanceGroupData.m_ActivityInfo.m_nMCoinCount = ret.m_nMCoinCount;
        }
        else
        {
            TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(ret.m_strError), null);
        }
    }

    //有人给舞团加了能量
    void DanceGroupActivityAddPowerNotify(GameMsgBase msg)
    {
        GameMsg_S2C_DanceGroupActivityStarAddPowerNotify ret = (GameMsg_S2C_DanceGroupActivityStarAddPowerNotify)msg;

        // Any player's contribution updates the packet day, star level and current power together.
        MyDanceGroupData.m_ActivityInfo.m_nPacketDay = ret.m_nPacketDay;
        MyDanceGroupData.m_ActivityInfo.m_nStarLevel = ret.m_nStarLevel;
        MyDanceGroupData.m_ActivityInfo.m_nCurrentPowerValue = ret.m_nCurrentPowerValue;
    }

    void DanceGroupActivityStarOpenPacketResult(GameMsgBase msg)
    {
        GameMsg_S2C_DanceGroupActivityStarOpenPacketResult ret = (GameMsg_S2C_DanceGroupActivityStarOpenPacketResult)msg;
        if (ret.m_nResult == 0)
        {
            DanceGroupActivityInfo activityInfo = MyDanceGroupData.m_ActivityInfo;
            // Each packet day is recorded once. The reward list is then replaced by this packet's
            // rewards.
            if (!activityInfo.m_openPacketList.Contains(ret.m_nPacketDay))
            {
                activityInfo.m_openPacketList.Add(ret.m_nPacketDay);
            }
            activityInfo.m_rewardList = ret.m_RewardList;

            RewardWndParam wndParam = new RewardWndParam();
            wndParam.m_type = RewardWndType.DanceGroupActivityRewardGain;
            wndParam.m_rewards = ret.m_RewardList;
            MsgBoxData.AddMsg(MsgBoxInfoType.Message, UIFlag.UI_Reward, wndParam, wndParam.m_str);
        }
        else
        {
            TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(ret.m_strError), null);
        }
    }

    //舞团记录
    void DanceGroupGetRecordsResult(GameMsgBase msg)
    {
        GameMsg_S2C_DanceGroupGetRecrodsResult ret = (GameMsg_S2C_DanceGroupGetRecrodsResult)msg;

        // The record list is replaced by the message's list, and DanceGroupAddRecordsNotify then
        // appends to that same instance.
        MyDanceGroupData.m_RecordList = ret.m_RecordList;
    }

    void DanceGroupAddRecordsNotify(GameMsgBase msg)
    {
        GameMsg_S2C_DanceGroupAddRecrodsNotify ret = (GameMsg_S2C_DanceGroupAddRecrodsNotify)msg;

        MyDanceGroupData.m_RecordList.Add(ret.m_Record);
    }

    //新的一天: 活动的每日次数重新计
    void DanceGroupChangeDayNotify(GameMsgBase msg)
    {
        // All three daily counts go back to 0 when the day changes.
        MyDanceGroupData.m_ActivityInfo.m_nNormalCount = 0;
        MyDanceGroupData.m_ActivityInfo.m_nMoneyCount = 0;
        MyDanceGroupData.m_ActivityInfo.m_nMCoinCount = 0;
    }
    #endregion

    #region Activities, festival, luck draw, recompense and recharge rewards
    void OnGetFestivalFreeGift(GameMsgBase msg)
    {
        GameMsg_S2C_GetFestivalFreeGiftInfoSuc result = (GameMsg_S2C_GetFestivalFreeGiftInfoSuc)msg;
        FestivalData.m_bFreeGiftGot = result.m_bHasGot;
    }

    void OnGetFestivalGift(GameMsgBase msg)
    {
        GameMsg_S2C_GetFestivalGiftSuc result = (GameMsg_S2C_GetFestivalGiftSuc)msg;
        // The free gift is marked as taken before the rewards are shown.
        FestivalData.m_bFreeGiftGot = true;
        ShowActivityReward(RewardWndType.FestivalFreeGift, result.m_listRewards);
    }

    void OnGetFestivalWish(GameMsgBase msg)
    {
        GameMsg_S2C_GetFestivalWishInfoSuc result = (GameMsg_S2C_GetFestivalWishInfoSuc)msg;
        // The wish count and the next wish cost are replaced together. OnGetNextWishInfo does the
        // same after a wish, then shows its rewards.
        FestivalData.SetWishInfo(result.m_nWishCount, result.m_nNextWishCost);
    }

    void OnGetNextWishInfo(GameMsgBase msg)
    {
        GameMsg_S2C_FestivalWishSuc result = (GameMsg_S2C_FestivalWishSuc)msg;
        FestivalData.SetWishInfo(result.m_nWishCount, result.m_nNextWishCost);
        ShowActivityReward(RewardWndType.FestivalWish, result.m_listRewards);
    }

    void OnGetFestivalBless(GameMsgBase msg)
    {
        GameMsg_S2C_GetFestivalBlessInfoSuc result = (GameMsg_S2C_GetFestivalBlessInfoSuc)msg;
        FestivalData.SetBlessInfo(result);
    }

    void OnGetBlessRewardSuc(GameMsgBase msg)
    {
        GameMsg_S2C_GetFestivalBlessRewardSuc result = (GameMsg_S2C_GetFestivalBlessRewardSuc)msg;
        FestivalData.GetBlessRewardSuc(result.m_nLevel);
        ShowActivityReward(RewardWndType.BlessReward, result.m_listRewards);
    }

    void OnGetBlessFriendReward(GameMsgBase msg)
    {
        GameMsg_S2C_BlessFriendSuc result = (GameMsg_S2C_BlessFriendSuc)msg;
        FestivalData.BlessFriendSuc(result.m_nFriendRoleID);
        ShowActivityReward(RewardWndType.BlessReward, result.m_listRewards);
    }

    void OnGetBlessFromFriend(GameMsgBase msg)
    {
        GameMsg_S2C_GetBlessFromFriend result = (GameMsg_S2C_GetBlessFromFriend)msg;
        // The bless value is replaced by the value in the message, not added to.
        FestivalData.m_nBlessValue = result.m_nBlessValue;
    }

    void OnGetActivityExtraDataSuc(GameMsgBase msg)
    {
        GameMsg_S2C_GetExtraActivityInfoSuc result = (GameMsg_S2C_GetExtraActivityInfoSuc)msg;
        FestivalData.m_XmasActivityTime = result.m_nXmasActivityTime;
    }

    void OnGetPuzzleData(GameMsgBase msg)
    {
        GameMsg_S2C_SyncPuzzleData result = (GameMsg_S2C_SyncPuzzleData)msg;
        FestivalData.m_PuzzleList = result.m_PuzzleList;
    }

    void OnFillPuzzleSuc(GameMsgBase msg)
    {
        GameMsg_S2C_FillPuzzleSuc result = (GameMsg_S2C_FillPuzzleSuc)msg;
        FestivalData.FillPuzzle(result.m_nPuzzleID, result.m_nPiece);
        // Rewards come only with the piece that completes the puzzle.
        ShowActivityReward(RewardWndType.PuzzleReward, result.m_listRewards);
    }

    void OnBindInvitationInfoSuc(GameMsgBase msg)
    {
        AllActivityData.m_bInvitationCodeBound = true;
    }

    void OnBindInvitationInfoFail(GameMsgBase msg)
    {
        GameMsg_S2C_BindInvitationCodeFail result = (GameMsg_S2C_BindInvitationCodeFail)msg;
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(result.m_strError), null);
    }

    void OnGetInvitationInfoSuc(GameMsgBase msg)
    {
        GameMsg_S2C_GetInvitationInviterInfoSuc result = (GameMsg_S2C_GetInvitationInviterInfoSuc)msg;
        // The same inviter result feeds both AllActivityData and RecruitData.
        AllActivityData.SetInvitationInfo(result);
        RecruitData.SerializeInviterInfo(result);
    }

    void OnGetInvitationInfoFail(GameMsgBase msg)
    {
        GameMsg_S2C_GetInvitationInviterInfoFail result = (GameMsg_S2C_GetInvitationInviterInfoFail)msg;
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(result.m_strError), null);
    }

    void OnGetInvitationRewardSuc(GameMsgBase msg)
    {
        GameMsg_S2C_GetInvitationInviterRewardSuc result = (GameMsg_S2C_GetInvitationInviterRewardSuc)msg;
        // Both holders record the same claimed level.
        AllActivityData.GetInvitationRewardSuc(result.m_nLevel);
        RecruitData.GetRewardSuc(result.m_nLevel);
    }

    void OnGetInvitationRewardFail(GameMsgBase msg)
    {
        GameMsg_S2C_GetInvitationInviterRewardFail result = (GameMsg_S2C_GetInvitationInviterRewardFail)msg;
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(result.m_strError), null);
    }

    void OnGetLuckDrawData(GameMsgBase msg)
    {
        GameMsg_S2C_SyncLuckDrawRes result = (GameMsg_S2C_SyncLuckDrawRes)msg;
        LuckDrawData.SetLuckDrawInfo(result);
    }

    void OnGetLuckExchangeData(GameMsgBase msg)
    {
        GameMsg_S2C_SyncLuckExchangeRes result = (GameMsg_S2C_SyncLuckExchangeRes)msg;
        LuckDrawData.SetLuckExchangeInfo(result);
    }

    void OnGetLuckDrawRewardSuc(GameMsgBase msg)
    {
        GameMsg_S2C_DoLuckDrawSuc result = (GameMsg_S2C_DoLuckDrawSuc)msg;
        // The lucky draw window spins the wheel and shows the rewards itself.
        LuckDrawData.m_FreeChance = result.m_FreeChance;
        // New draw results are appended, so the record list grows with each draw.
        LuckDrawData.m_DrawRecordList.AddRange(result.m_listRewardItems);
    }

    void OnGetLuckDrawRewardFail(GameMsgBase msg)
    {
        GameMsg_S2C_DoLuckDrawFail result = (GameMsg_S2C_DoLuckDrawFail)msg;
        // The lucky draw window shows the failure tip itself.
        LuckDrawData.m_DrawErrorType = result.m_ErrorType;
    }

    void OnSyncRecompenstateData(GameMsgBase msg)
    {
        GameMsg_S2C_SyncRecompenstateData result = (GameMsg_S2C_SyncRecompenstateData)msg;
        AllActivityData.SetRecompenstateInfo(result);
    }

    void OnGetRecompenstateRes(GameMsgBase msg)
    {
        GameMsg_S2C_GetRecompenstateSuc result = (GameMsg_S2C_GetRecompenstateSuc)msg;
        // The claim flag is cleared and the pending rewards emptied before the window opens.
        AllActivityData.m_bCanGetRecompenstate = false;
        AllActivityData.m_RecompenstateRewards = new List<RewardItemElem>();
        ShowActivityReward(RewardWndType.Recompenstate, result.m_listRewards);
    }

    void OnGetRecompenstateFail(GameMsgBase msg)
    {
        GameMsg_S2C_GetRecompenstateFail result = (GameMsg_S2C_GetRecompenstateFail)msg;
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(result.m_strError), null);
    }

    void OnRechargeRewardEnableSuc(GameMsgBase msg)
    {
        GameMsg_S2C_RechargeRewardsEnableSuc result = (GameMsg_S2C_RechargeRewardsEnableSuc)msg;
        ChargeData.RechargeRewardEnable = result.m_bEnable;
    }

    void OnRechargeRewardsRulesSuc(GameMsgBase msg)
    {
        GameMsg_S2C_GetRechargeRewardsRulesSuc result = (GameMsg_S2C_GetRechargeRewardsRulesSuc)msg;
        ChargeData.RechargeRewardRules = result.m_RuleList;
    }

    /// <summary>
    /// Opens the reward window at once through ShowUISync, not through the MsgBoxData queue.
    /// </summary>
    void ShowActivityReward(RewardWndType type, List<RewardItemElem> rewards)
    {
        // An empty reward list opens no window at all.
        if (rewards.Count > 0)
        {
            RewardWndParam param = new RewardWndParam();
            param.m_type = type;
            param.m_rewards = rewards;
            UIMgr.ShowUISync(UIFlag.UI_Reward, param);
        }
    }
    #endregion
}
