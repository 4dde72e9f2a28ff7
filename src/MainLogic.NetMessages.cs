public partial class MainLogic : NetMonoBehaviour
{
    /// <summary>
    /// Maps each server message ID this class reacts to onto one of its own handler methods, by
    /// passing the ID and a NetMsgProcessor delegate to NetObserver.AddNetMsgProcessor. The method
    /// reads and changes no state of its own. The only thing separating one registration from
    /// another is the ID argument, so an ID left out of this list gets no handler from this class,
    /// and the order of lines does not change which handler an ID is bound to.
    /// </summary>
    private void _RegNetMsg()
    {
        // ID 2 goes to OnDisconnect and ID 1 to OnConnected. Each NetMsgProcessor built from an
        // instance method group keeps this MainLogic object as its target, so every callback runs
        // against this instance's fields. A method group compiles here only if it matches the
        // delegate's parameter and return types.
        NetObserver.AddNetMsgProcessor(2, new NetMsgProcessor(OnDisconnect));
        NetObserver.AddNetMsgProcessor(1, new NetMsgProcessor(OnConnected));
        // The IDs are not in numeric order (1282 and 1348 here, 258 much further down), so finding
        // the handler for an incoming ID means searching the whole list, not a sorted block.
        NetObserver.AddNetMsgProcessor(1282, new NetMsgProcessor(OnCreateRole));
        NetObserver.AddNetMsgProcessor(1348, new NetMsgProcessor(OnRequireRole));
        NetObserver.AddNetMsgProcessor(4881, new NetMsgProcessor(OnBeAskedFor));
        // ID 275 is bound to OnHeartBeatRequest. Deleting this line would leave that message with
        // no handler from this class.
        NetObserver.AddNetMsgProcessor(275, new NetMsgProcessor(OnHeartBeatRequest));
        // Four separate refresh IDs (1311, 1427, 1317, 1312) each go to their own handler. The
        // plain and the bound variant (1311 and 1427) are distinct IDs, so a message for one never
        // reaches the other's handler.
        NetObserver.AddNetMsgProcessor(1311, new NetMsgProcessor(OnRefreshPt));
        NetObserver.AddNetMsgProcessor(1427, new NetMsgProcessor(OnRefreshPtBind));
        NetObserver.AddNetMsgProcessor(1317, new NetMsgProcessor(OnRefreshMoney));
        NetObserver.AddNetMsgProcessor(1312, new NetMsgProcessor(OnRefreshChange));
        // The room run binds 5126 to 5165 to the create, auto-match, quit, prepare, start and end
        // handlers, the player enter and leave handlers and the room-info handler. Single-player
        // and multi-player departures (5148 and 5149) have separate IDs and separate handlers.
        NetObserver.AddNetMsgProcessor(5126, new NetMsgProcessor(OnCreateRoom));
        NetObserver.AddNetMsgProcessor(5134, new NetMsgProcessor(OnAutoMatch));
        NetObserver.AddNetMsgProcessor(5136, new NetMsgProcessor(OnQuitRoom));
        NetObserver.AddNetMsgProcessor(5140, new NetMsgProcessor(OnPrepareRoom));
        NetObserver.AddNetMsgProcessor(5141, new NetMsgProcessor(OnStartRoom));
        NetObserver.AddNetMsgProcessor(5144, new NetMsgProcessor(OnEndRoom));
        NetObserver.AddNetMsgProcessor(5147, new NetMsgProcessor(OnEnterPlayer));
        NetObserver.AddNetMsgProcessor(5148, new NetMsgProcessor(OnQuitPlayer));
        NetObserver.AddNetMsgProcessor(5149, new NetMsgProcessor(OnQuitMany));
        NetObserver.AddNetMsgProcessor(5165, new NetMsgProcessor(OnChangeRoomInfo));
        // Music, role type, role state and position state changes each have their own ID. 5162 is
        // registered after 5174, which has no effect on routing.
        NetObserver.AddNetMsgProcessor(5168, new NetMsgProcessor(OnChangeMusicInfo));
        NetObserver.AddNetMsgProcessor(5171, new NetMsgProcessor(OnChangeRoleType));
        NetObserver.AddNetMsgProcessor(5174, new NetMsgProcessor(OnChangeRoleState));
        NetObserver.AddNetMsgProcessor(5162, new NetMsgProcessor(OnChangeRoomPosState));
        NetObserver.AddNetMsgProcessor(5181, new NetMsgProcessor(OnSetHostSuc));
        // ID 1285, for the switch-line result, sits among the room and team IDs. Only the ID
        // argument decides routing, so it could move anywhere in the method.
        NetObserver.AddNetMsgProcessor(1285, new NetMsgProcessor(OnGetSwitchLineRes));
        // The team run covers the switch of team mode (5188), joining a team (5191) and two update
        // IDs. 5193 goes to the per-role update and 5194 to the whole-room update, so the two
        // kinds of team refresh stay on separate handlers.
        NetObserver.AddNetMsgProcessor(5188, new NetMsgProcessor(OnSwitchRoomTeamModeSuc));
        NetObserver.AddNetMsgProcessor(5191, new NetMsgProcessor(OnJoinRoomTeamSuc));
        NetObserver.AddNetMsgProcessor(5193, new NetMsgProcessor(OnUpdateRoleRoomTeamInfo));
        NetObserver.AddNetMsgProcessor(5194, new NetMsgProcessor(OnUpdateWholeRoomTeamInfo));
        // In the friend run, a success and a failure arrive as different IDs, for example 2320 for
        // an accepted request and 2321 for a failed one. The outcome is picked by which ID the
        // server sends, and each outcome has its own handler.
        NetObserver.AddNetMsgProcessor(2320, new NetMsgProcessor(OnAcceptFriendSuc));
        NetObserver.AddNetMsgProcessor(2321, new NetMsgProcessor(OnAcceptFriendFail));
        // ID 2332 is bound to a separate handler from 2320, so the notice to the other party of an
        // accepted request and the accepter's own success result are handled apart.
        NetObserver.AddNetMsgProcessor(2332, new NetMsgProcessor(OnNotityHasBeenAcceptedMsg));
        // Blacklist add and remove each come as a success/failure pair: 2327/2328 for adding and
        // 2329/2330 for removing.
        NetObserver.AddNetMsgProcessor(2327, new NetMsgProcessor(OnBlackListAddSucc));
        NetObserver.AddNetMsgProcessor(2328, new NetMsgProcessor(OnBlackListAddFail));
        NetObserver.AddNetMsgProcessor(2329, new NetMsgProcessor(OnBlackFriendRemoveSuc));
        NetObserver.AddNetMsgProcessor(2330, new NetMsgProcessor(OnBlackFriendRemoveFail));
        NetObserver.AddNetMsgProcessor(2331, new NetMsgProcessor(OnUpdateFriendInfo));
        // Friend removal also comes as a success/failure pair (2325/2326). Refusing an application
        // comes as another pair (2322/2323), and the application result (2316) has its own ID.
        NetObserver.AddNetMsgProcessor(2325, new NetMsgProcessor(OnFriendRemoveSuc));
        NetObserver.AddNetMsgProcessor(2326, new NetMsgProcessor(OnFriendRemoveFail));
        NetObserver.AddNetMsgProcessor(2316, new NetMsgProcessor(OnFriendApplicationResult));
        NetObserver.AddNetMsgProcessor(2322, new NetMsgProcessor(OnFriendRefuseSucc));
        NetObserver.AddNetMsgProcessor(2323, new NetMsgProcessor(OnFriendRefuseFail));
        NetObserver.AddNetMsgProcessor(2324, new NetMsgProcessor(GetFriendOnLineInfoResult));
        // Sending a friend application is a success/failure pair (2317/2318). ID 2319 goes to a
        // different blacklist-add failure handler than 2328, so both lines must stay for each ID
        // to keep its handler.
        NetObserver.AddNetMsgProcessor(2317, new NetMsgProcessor(OnSendFriendApplySuc));
        NetObserver.AddNetMsgProcessor(2318, new NetMsgProcessor(OnSendFriendApplyFail));
        NetObserver.AddNetMsgProcessor(2319, new NetMsgProcessor(OnBlackFriendAddFail));
        // Removals started by the other side (2333 and 2334) use IDs apart from the player's own
        // removal results (2325 and 2329), so each direction reaches its own handler.
        NetObserver.AddNetMsgProcessor(2333, new NetMsgProcessor(OnOtherFriendRemove));
        NetObserver.AddNetMsgProcessor(2334, new NetMsgProcessor(OnOtherBlackRemove));
        // Temp-player and online-blacklist queries each have a success ID and a failure ID
        // (2335/2336 and 2337/2338).
        NetObserver.AddNetMsgProcessor(2335, new NetMsgProcessor(OnTempPlayerSuc));
        NetObserver.AddNetMsgProcessor(2336, new NetMsgProcessor(OnTempPlayerFail));
        NetObserver.AddNetMsgProcessor(2337, new NetMsgProcessor(OnGetBlackListOnLineSuc));
        NetObserver.AddNetMsgProcessor(2338, new NetMsgProcessor(OnGetBlackListOnLineFail));
        // Announcement (1364), mailbox (4614) and single-mail (4615) replies each get a handler.
        // Public chat (776) and whispers (778) arrive on separate IDs.
        NetObserver.AddNetMsgProcessor(1364, new NetMsgProcessor(OnGetNewAnnounce));
        NetObserver.AddNetMsgProcessor(4614, new NetMsgProcessor(OnGetMailBox));
        NetObserver.AddNetMsgProcessor(4615, new NetMsgProcessor(OnGetMailInfo));
        NetObserver.AddNetMsgProcessor(776, new NetMsgProcessor(OnRecvChat));
        NetObserver.AddNetMsgProcessor(778, new NetMsgProcessor(OnRecvWhisper));
        // Check-in info (6403), sign-in success (6404) and VIP reissue (6406) are three separate
        // IDs with three separate handlers.
        NetObserver.AddNetMsgProcessor(6403, new NetMsgProcessor(OnGetCheckinInfo));
        NetObserver.AddNetMsgProcessor(6404, new NetMsgProcessor(OnGetSignInSuc));
        NetObserver.AddNetMsgProcessor(6406, new NetMsgProcessor(OnGetSignInVipReissue));
        // Single-goods (4875) and all-goods (4889) results go to different handlers. The mall
        // reminder (4888) is bound further down.
        NetObserver.AddNetMsgProcessor(4875, new NetMsgProcessor(OnGetGoodsResult));
        NetObserver.AddNetMsgProcessor(4889, new NetMsgProcessor(OnGetAllGoodsResult));
        // Quest list (1543) and quest state (1557) replies, accept (1545) and reward (1544)
        // results, and state changes (1542) each get a handler. Static quest data arrives on two
        // IDs (1546 and 1554), each with its own handler.
        NetObserver.AddNetMsgProcessor(1543, new NetMsgProcessor(OnMsgGetQuestList));
        NetObserver.AddNetMsgProcessor(1557, new NetMsgProcessor(OnMsgGetQuestState));
        NetObserver.AddNetMsgProcessor(1545, new NetMsgProcessor(OnAcceptQuestResult));
        NetObserver.AddNetMsgProcessor(1544, new NetMsgProcessor(OnGetQuestRewardResult));
        NetObserver.AddNetMsgProcessor(1546, new NetMsgProcessor(OnRcvQuestStaticBinData));
        NetObserver.AddNetMsgProcessor(1554, new NetMsgProcessor(OnRcvQuestNewStaticBinData));
        NetObserver.AddNetMsgProcessor(1542, new NetMsgProcessor(OnQuestStateChanged));
        // First-recharge completion (1359) is registered here. The related first-payment state
        // (1362) and reward (1361) IDs are bound separately further down.
        NetObserver.AddNetMsgProcessor(1359, new NetMsgProcessor(OnFinishFirstRecharge));
        NetObserver.AddNetMsgProcessor(4888, new NetMsgProcessor(OnEnterMallRemaind));
        // Online-time data comes as a full get (6659) and as updates (6668) on two handlers.
        // Extra-experience info updates use 6663.
        NetObserver.AddNetMsgProcessor(6659, new NetMsgProcessor(OnGetOnlineTimeInfo));
        NetObserver.AddNetMsgProcessor(6668, new NetMsgProcessor(OnUpdateOnlineTimeInfo));
        NetObserver.AddNetMsgProcessor(6663, new NetMsgProcessor(OnUpdateExtraExpInfo));
        // The invitee notice (5158) and the invitation failure (5157) are bound in reverse numeric
        // order, which does not affect routing.
        NetObserver.AddNetMsgProcessor(5158, new NetMsgProcessor(OnInviteeNotice));
        NetObserver.AddNetMsgProcessor(5157, new NetMsgProcessor(OnInviteeFail));
        // Completions of the two guide kinds come back as 1368 and 1370, and the simulated box
        // item result as 1375.
        NetObserver.AddNetMsgProcessor(1368, new NetMsgProcessor(CompleteTeachGuideSuc));
        NetObserver.AddNetMsgProcessor(1370, new NetMsgProcessor(CompleteProcGuideSuc));
        NetObserver.AddNetMsgProcessor(1375, new NetMsgProcessor(OnSimulateBoxItem));
        // The dance group run binds 6946 to 7003. Joining, leaving, kicks, removal of the group,
        // group info and members, applicants, upgrades, the announcement, the profile and
        // invitations each use a distinct ID.
        NetObserver.AddNetMsgProcessor(6948, new NetMsgProcessor(GetMyDanceGroup));
        NetObserver.AddNetMsgProcessor(6946, new NetMsgProcessor(EnterDanceGroup));
        NetObserver.AddNetMsgProcessor(6957, new NetMsgProcessor(DanceGroupKickOut));
        NetObserver.AddNetMsgProcessor(6951, new NetMsgProcessor(QuitDanceGroupRes));
        NetObserver.AddNetMsgProcessor(6963, new NetMsgProcessor(DanceGroupRemoved));
        NetObserver.AddNetMsgProcessor(6964, new NetMsgProcessor(UpdateMyDanceGroupInfo));
        NetObserver.AddNetMsgProcessor(6965, new NetMsgProcessor(AddMyDanceGroupMember));
        NetObserver.AddNetMsgProcessor(6966, new NetMsgProcessor(UpdateMyDanceGroupMember));
        NetObserver.AddNetMsgProcessor(6967, new NetMsgProcessor(RemoveMyDanceGroupMember));
        NetObserver.AddNetMsgProcessor(6968, new NetMsgProcessor(UpdateApplyMember));
        NetObserver.AddNetMsgProcessor(6969, new NetMsgProcessor(RemoveApplyMember));
        NetObserver.AddNetMsgProcessor(6993, new NetMsgProcessor(DanceGroupUpgrade));
        // ID 6995 goes to OnChangeNameRes, while 1350 further down goes to OnChangeName. These are
        // two IDs with two separate handlers.
        NetObserver.AddNetMsgProcessor(6995, new NetMsgProcessor(OnChangeNameRes));
        NetObserver.AddNetMsgProcessor(6996, new NetMsgProcessor(UpdateDanceGroupAnnounce));
        NetObserver.AddNetMsgProcessor(6997, new NetMsgProcessor(UpdateDanceGroupProfile));
        // The three invitation IDs separate the inviter's result (7000), the invitee's notice
        // (7001) and the result of accepting (7003).
        NetObserver.AddNetMsgProcessor(7000, new NetMsgProcessor(OnInviteDanceGroupMemberResult));
        NetObserver.AddNetMsgProcessor(7001, new NetMsgProcessor(OnBeInvitedAsDanceGroupMember));
        NetObserver.AddNetMsgProcessor(7003, new NetMsgProcessor(OnAcceptDanceGroupMemberInvitationResult));
        // Reward and activity results use the 6657–6688 IDs. Charge and spend each have both a
        // reward-success ID (6679, 6685) and a running-total ID (6677, 6681).
        NetObserver.AddNetMsgProcessor(6657, new NetMsgProcessor(OnGetHourlyBasisReward));
        NetObserver.AddNetMsgProcessor(6661, new NetMsgProcessor(OnGetLevelUpReward));
        NetObserver.AddNetMsgProcessor(6670, new NetMsgProcessor(OnGetAllActiveData));
        NetObserver.AddNetMsgProcessor(6673, new NetMsgProcessor(OnGetCDKData));
        NetObserver.AddNetMsgProcessor(6675, new NetMsgProcessor(OnGetBindData));
        NetObserver.AddNetMsgProcessor(6679, new NetMsgProcessor(OnGetChargeRewardSuc));
        NetObserver.AddNetMsgProcessor(6685, new NetMsgProcessor(OnGetSpendRewardSuc));
        NetObserver.AddNetMsgProcessor(6677, new NetMsgProcessor(OnChangeChargeGroundTotal));
        NetObserver.AddNetMsgProcessor(6681, new NetMsgProcessor(OnSpendGroundTotal));
        NetObserver.AddNetMsgProcessor(6688, new NetMsgProcessor(OnGetItemRewardSuc));
        // The couple IDs cover an incoming apply (5380), the reply (5385), and the intimacy, title
        // and name refreshes (5397–5399).
        NetObserver.AddNetMsgProcessor(5380, new NetMsgProcessor(OnGetCoupleApply));
        NetObserver.AddNetMsgProcessor(5385, new NetMsgProcessor(OnGetCoupleReply));
        // Both 5389 and 5396 are bound to NotifyBeSeparated, so that one handler is reached from
        // two different message IDs and must accept a message from either.
        NetObserver.AddNetMsgProcessor(5389, new NetMsgProcessor(NotifyBeSeparated));
        NetObserver.AddNetMsgProcessor(5396, new NetMsgProcessor(NotifyBeSeparated));
        NetObserver.AddNetMsgProcessor(5397, new NetMsgProcessor(RefreshCoupleIntimacy));
        NetObserver.AddNetMsgProcessor(5398, new NetMsgProcessor(RefreshCoupleTitle));
        NetObserver.AddNetMsgProcessor(5399, new NetMsgProcessor(RefreshCoupleName));
        // The wedding IDs cover the preparation reminder (5427), the start (5392), entering and
        // leaving the room, player enter and leave, kicks, password and player-type changes, and
        // room state changes (5432).
        NetObserver.AddNetMsgProcessor(5427, new NetMsgProcessor(PerpareWeddingRemind));
        NetObserver.AddNetMsgProcessor(5392, new NetMsgProcessor(StartWedding));
        NetObserver.AddNetMsgProcessor(5411, new NetMsgProcessor(EnterWeddingRoom));
        NetObserver.AddNetMsgProcessor(5416, new NetMsgProcessor(QuitWeddingRoom));
        NetObserver.AddNetMsgProcessor(5418, new NetMsgProcessor(EnterWeddingPlayer));
        NetObserver.AddNetMsgProcessor(5419, new NetMsgProcessor(QuitWeddingPlayer));
        NetObserver.AddNetMsgProcessor(5430, new NetMsgProcessor(KickWeddingPlayerSuc));
        NetObserver.AddNetMsgProcessor(5421, new NetMsgProcessor(ChangeWeddingRoomPwd));
        NetObserver.AddNetMsgProcessor(5424, new NetMsgProcessor(SetWeddingPlayerType));
        NetObserver.AddNetMsgProcessor(5426, new NetMsgProcessor(ChangeWeddingPlayerType));
        NetObserver.AddNetMsgProcessor(5432, new NetMsgProcessor(WeddingRoomStateChange));
        // Movement results (1377, 1379) and box (1382) and package (1383) opening results each
        // have one ID and one handler.
        NetObserver.AddNetMsgProcessor(1377, new NetMsgProcessor(OnPlayerMoveResult));
        NetObserver.AddNetMsgProcessor(1379, new NetMsgProcessor(OnPlayerMoveTypeResult));
        NetObserver.AddNetMsgProcessor(1382, new NetMsgProcessor(OnOpenBoxResult));
        NetObserver.AddNetMsgProcessor(1383, new NetMsgProcessor(OnOpenPackageResult));
        // The VIP-related IDs are spread out: 6156, 6155, 6163 and 6749 here, and 6159 for the
        // role VIP change notice further down. Each one must be registered on its own.
        NetObserver.AddNetMsgProcessor(6156, new NetMsgProcessor(OnLevelUpReward));
        NetObserver.AddNetMsgProcessor(6155, new NetMsgProcessor(OnUpdateVIPInfo));
        NetObserver.AddNetMsgProcessor(6163, new NetMsgProcessor(OnGetOpenVipFrom));
        NetObserver.AddNetMsgProcessor(6749, new NetMsgProcessor(OnGetVipExtraReward));
        // ID 5186, the room-end reward, is bound here, apart from the other room IDs. Only its ID
        // matters for routing.
        NetObserver.AddNetMsgProcessor(5186, new NetMsgProcessor(OnGetRoomEndReward));
        // The festival and blessing IDs run from 6691 to 6708. A blessing received from a friend
        // (6708) and the reward for blessing a friend (6706) go to different handlers.
        NetObserver.AddNetMsgProcessor(6691, new NetMsgProcessor(OnGetFestivalFreeGift));
        NetObserver.AddNetMsgProcessor(6693, new NetMsgProcessor(OnGetFestivalWish));
        NetObserver.AddNetMsgProcessor(6695, new NetMsgProcessor(OnGetFestivalBless));
        NetObserver.AddNetMsgProcessor(6697, new NetMsgProcessor(OnGetFestivalGift));
        NetObserver.AddNetMsgProcessor(6700, new NetMsgProcessor(OnGetNextWishInfo));
        NetObserver.AddNetMsgProcessor(6727, new NetMsgProcessor(OnGetActivityExtraDataSuc));
        NetObserver.AddNetMsgProcessor(6703, new NetMsgProcessor(OnGetBlessRewardSuc));
        NetObserver.AddNetMsgProcessor(6708, new NetMsgProcessor(OnGetBlessFromFriend));
        NetObserver.AddNetMsgProcessor(6706, new NetMsgProcessor(OnGetBlessFriendReward));
        // An equip-change failure arrives as 1384. No success ID for equip changes is bound in
        // this method.
        NetObserver.AddNetMsgProcessor(1384, new NetMsgProcessor(OnChangeEquipItemFail));
        NetObserver.AddNetMsgProcessor(6159, new NetMsgProcessor(OnNotifyRoleVIPInfoChanged));
        // The studio run binds 7176 to 7214: entering and quitting, closing and soon-close
        // notices, invitations, state changes, player state, movement, renewal and player enter
        // and leave.
        NetObserver.AddNetMsgProcessor(7176, new NetMsgProcessor(OnEnterStudioSuc));
        NetObserver.AddNetMsgProcessor(7180, new NetMsgProcessor(OnQuitStudioSuc));
        NetObserver.AddNetMsgProcessor(7212, new NetMsgProcessor(OnStudioCloseNotification));
        NetObserver.AddNetMsgProcessor(7186, new NetMsgProcessor(OnInviteeStudioNotice));
        NetObserver.AddNetMsgProcessor(7197, new NetMsgProcessor(OnStudioChangeStateSuc));
        NetObserver.AddNetMsgProcessor(7199, new NetMsgProcessor(OnNotifyChangeStudioState));
        NetObserver.AddNetMsgProcessor(7195, new NetMsgProcessor(OnNotifyStudioPlayerState));
        NetObserver.AddNetMsgProcessor(7208, new NetMsgProcessor(OnNotifyStudioSoonClose));
        NetObserver.AddNetMsgProcessor(7182, new NetMsgProcessor(OnQuitStudioPlayer));
        NetObserver.AddNetMsgProcessor(7201, new NetMsgProcessor(OnChangeMovementSuc));
        NetObserver.AddNetMsgProcessor(7188, new NetMsgProcessor(OnInViteeResponseFail));
        NetObserver.AddNetMsgProcessor(7214, new NetMsgProcessor(OnRenewSuc));
        NetObserver.AddNetMsgProcessor(7178, new NetMsgProcessor(OnEnterStudioPlayer));
        // The luck-draw data (1386) and exchange data (1393) IDs are bound here, and the draw
        // reward comes as a success/failure pair (1388/1389).
        NetObserver.AddNetMsgProcessor(1386, new NetMsgProcessor(OnGetLuckDrawData));
        NetObserver.AddNetMsgProcessor(1393, new NetMsgProcessor(OnGetLuckExchangeData));
        NetObserver.AddNetMsgProcessor(1388, new NetMsgProcessor(OnGetLuckDrawRewardSuc));
        NetObserver.AddNetMsgProcessor(1389, new NetMsgProcessor(OnGetLuckDrawRewardFail));
        // Puzzle data (6709) and puzzle fill (6711) are bound, then item static data (1397).
        NetObserver.AddNetMsgProcessor(6709, new NetMsgProcessor(OnGetPuzzleData));
        NetObserver.AddNetMsgProcessor(6711, new NetMsgProcessor(OnFillPuzzleSuc));
        NetObserver.AddNetMsgProcessor(1397, new NetMsgProcessor(OnRevItemStaticData));
        // The amusement room run binds 7428 to 7456: entering and quitting, players entering and
        // leaving, info and host changes, invitations, actions and events.
        NetObserver.AddNetMsgProcessor(7428, new NetMsgProcessor(OnEnterAmusementRoom));
        NetObserver.AddNetMsgProcessor(7435, new NetMsgProcessor(OnQuitAmusementRoom));
        NetObserver.AddNetMsgProcessor(7442, new NetMsgProcessor(OnPlayerEnterAmusement));
        NetObserver.AddNetMsgProcessor(7443, new NetMsgProcessor(OnPlayerQuitAmusement));
        NetObserver.AddNetMsgProcessor(7438, new NetMsgProcessor(OnChangeAmusementInfo));
        NetObserver.AddNetMsgProcessor(7446, new NetMsgProcessor(OnChangeAmusementHost));
        NetObserver.AddNetMsgProcessor(7452, new NetMsgProcessor(OnBeInvitedAmusement));
        NetObserver.AddNetMsgProcessor(7451, new NetMsgProcessor(OnResponseInvitFail));
        NetObserver.AddNetMsgProcessor(7454, new NetMsgProcessor(OnDoActionSuc));
        NetObserver.AddNetMsgProcessor(7456, new NetMsgProcessor(OnAmusementEvent));
        // Binding invitation info, getting invitation info and getting the invitation reward each
        // come as a success/failure pair (6714/6715, 6717/6718, 6720/6721).
        NetObserver.AddNetMsgProcessor(6714, new NetMsgProcessor(OnBindInvitationInfoSuc));
        NetObserver.AddNetMsgProcessor(6715, new NetMsgProcessor(OnBindInvitationInfoFail));
        NetObserver.AddNetMsgProcessor(6717, new NetMsgProcessor(OnGetInvitationInfoSuc));
        NetObserver.AddNetMsgProcessor(6718, new NetMsgProcessor(OnGetInvitationInfoFail));
        NetObserver.AddNetMsgProcessor(6720, new NetMsgProcessor(OnGetInvitationRewardSuc));
        NetObserver.AddNetMsgProcessor(6721, new NetMsgProcessor(OnGetInvitationRewardFail));
        // ID 6662 goes to the upgrade handler. The full blacklist (2339) is bound apart from the
        // online-blacklist pair 2337/2338.
        NetObserver.AddNetMsgProcessor(6662, new NetMsgProcessor(OnUpgradeInstanller));
        NetObserver.AddNetMsgProcessor(2339, new NetMsgProcessor(OnGetBlackList));
        // More dance group IDs are bound here: group info (6998), selecting and unlocking the
        // emblem (6974, 6975), the star activity (6977–6982), and records and the day change
        // (6986–6988).
        NetObserver.AddNetMsgProcessor(6998, new NetMsgProcessor(OnGetMyDanceGroupInfo));
        NetObserver.AddNetMsgProcessor(6974, new NetMsgProcessor(OnSelectDanceGroupTuanhui));
        NetObserver.AddNetMsgProcessor(6975, new NetMsgProcessor(OnUnlockDanceGroupTuanhui));
        NetObserver.AddNetMsgProcessor(6977, new NetMsgProcessor(OnDanceGroupActivityStarGetInfo));
        NetObserver.AddNetMsgProcessor(6979, new NetMsgProcessor(OnDanceGroupAcitivityAddPower));
        NetObserver.AddNetMsgProcessor(6981, new NetMsgProcessor(DanceGroupActivityAddPowerNotify));
        NetObserver.AddNetMsgProcessor(6982, new NetMsgProcessor(DanceGroupActivityStarOpenPacketResult));
        NetObserver.AddNetMsgProcessor(6986, new NetMsgProcessor(DanceGroupGetRecordsResult));
        NetObserver.AddNetMsgProcessor(6987, new NetMsgProcessor(DanceGroupAddRecordsNotify));
        NetObserver.AddNetMsgProcessor(6988, new NetMsgProcessor(DanceGroupChangeDayNotify));
        // The fresher rewards (6723, 6725), the quest count update (1547) and the mail count
        // update (4620) each get one handler.
        NetObserver.AddNetMsgProcessor(6723, new NetMsgProcessor(OnFresherRewardSuc));
        NetObserver.AddNetMsgProcessor(6725, new NetMsgProcessor(OnFresherAllSignReward));
        NetObserver.AddNetMsgProcessor(1547, new NetMsgProcessor(OnUpdateQuestCount));
        NetObserver.AddNetMsgProcessor(4620, new NetMsgProcessor(OnUpdateMailCount));
        // The live lobby and live room run binds 7682 to 7725: entering the lobby, creating and
        // closing rooms, dancers and audience entering, default clothing, dancer updates, votes,
        // auto-match and audition scores.
        NetObserver.AddNetMsgProcessor(7682, new NetMsgProcessor(OnEnterLiveLobbyRes));
        NetObserver.AddNetMsgProcessor(7687, new NetMsgProcessor(OnCreateLiveRoomSuc));
        NetObserver.AddNetMsgProcessor(7691, new NetMsgProcessor(OnLiveRoomEnterPlayer));
        NetObserver.AddNetMsgProcessor(7692, new NetMsgProcessor(OnLiveRoomEnterAudience));
        NetObserver.AddNetMsgProcessor(7694, new NetMsgProcessor(OnQuitLiveRoom));
        NetObserver.AddNetMsgProcessor(7700, new NetMsgProcessor(OnSetDefaultCloth));
        NetObserver.AddNetMsgProcessor(7697, new NetMsgProcessor(OnCloseLiveRoomSuc));
        NetObserver.AddNetMsgProcessor(7704, new NetMsgProcessor(OnUpdateLiveRoomDancer));
        // The anti-addiction tip (1398) and the rating notice (8450) are single IDs with their own
        // handlers.
        NetObserver.AddNetMsgProcessor(1398, new NetMsgProcessor(OnAntiAddictionTip));
        NetObserver.AddNetMsgProcessor(8450, new NetMsgProcessor(OnGetRatingNotification));
        NetObserver.AddNetMsgProcessor(7720, new NetMsgProcessor(OnGetMyAuditionScore));
        NetObserver.AddNetMsgProcessor(7709, new NetMsgProcessor(OnUpdateVoteStateSuc));
        NetObserver.AddNetMsgProcessor(7724, new NetMsgProcessor(OnLiveLobbyAutoMatch));
        NetObserver.AddNetMsgProcessor(7725, new NetMsgProcessor(OnSyncMyAuditionScore));
        NetObserver.AddNetMsgProcessor(7718, new NetMsgProcessor(OnDancerVoteInfo));
        // The heart-beat team (5196) and mark (5200) room IDs and the heart-beat make-friend ID
        // (2342) are bound here. They are separate from the heartbeat request ID 275.
        NetObserver.AddNetMsgProcessor(5196, new NetMsgProcessor(OnSetHeartBeatTeam));
        NetObserver.AddNetMsgProcessor(5200, new NetMsgProcessor(OnSetHeartBeatMark));
        NetObserver.AddNetMsgProcessor(2342, new NetMsgProcessor(OnHeartBeatMakeFriend));
        // The state and detail queries each have a success ID and a failure ID (7938/7939,
        // 7941/7942). The experience reward has a success ID, 7944.
        NetObserver.AddNetMsgProcessor(7938, new NetMsgProcessor(OnGetUCVIPStateSuc));
        NetObserver.AddNetMsgProcessor(7941, new NetMsgProcessor(OnGetUCVIPDetailSuc));
        NetObserver.AddNetMsgProcessor(7944, new NetMsgProcessor(OnGetUCVIPExpRewardSuc));
        NetObserver.AddNetMsgProcessor(7939, new NetMsgProcessor(OnGetUCVIPStateFail));
        NetObserver.AddNetMsgProcessor(7942, new NetMsgProcessor(OnGetUCVIPDetailFail));
        // The fresher quest list (1549), its reward success (1551) and unrewarded quests (1553)
        // are bound here.
        NetObserver.AddNetMsgProcessor(1549, new NetMsgProcessor(OnGetFresherQuest));
        NetObserver.AddNetMsgProcessor(1551, new NetMsgProcessor(OnGetFresherQuestRewardSuc));
        NetObserver.AddNetMsgProcessor(1553, new NetMsgProcessor(OnUnRewardFresherQuest));
        // Compensation comes as a result (6730), a failure (6731) and a data sync (6728), each
        // with its own handler.
        NetObserver.AddNetMsgProcessor(6730, new NetMsgProcessor(OnGetRecompenstateRes));
        NetObserver.AddNetMsgProcessor(6728, new NetMsgProcessor(OnSyncRecompenstateData));
        NetObserver.AddNetMsgProcessor(6731, new NetMsgProcessor(OnGetRecompenstateFail));
        // The room color change success is bound as 5201.
        NetObserver.AddNetMsgProcessor(5201, new NetMsgProcessor(OnChangeRoomColorSuc));
        // The time-egg reward query and info sync use 7459 and 7460. The constellation IDs 7461 to
        // 7467 cover match info, entering the lobby (as a success/failure pair 7463/7464) and a
        // match success.
        NetObserver.AddNetMsgProcessor(7459, new NetMsgProcessor(OnQueryTimeEggReward));
        NetObserver.AddNetMsgProcessor(7460, new NetMsgProcessor(OnSyncRoleTimeEggInfo));
        NetObserver.AddNetMsgProcessor(7461, new NetMsgProcessor(OnGetConstellationMathInfoRes));
        NetObserver.AddNetMsgProcessor(7463, new NetMsgProcessor(OnTryEnterConstellationLobbySuc));
        NetObserver.AddNetMsgProcessor(7464, new NetMsgProcessor(OnTryEnterConstellationFail));
        NetObserver.AddNetMsgProcessor(7467, new NetMsgProcessor(OnConstellationMatchSuc));
        // Entering an encounter (6733), its reward (6741) and photo success (6738) are bound here.
        NetObserver.AddNetMsgProcessor(6733, new NetMsgProcessor(OnEnterEncounterSuc));
        NetObserver.AddNetMsgProcessor(6741, new NetMsgProcessor(OnGetEncounterReward));
        NetObserver.AddNetMsgProcessor(6738, new NetMsgProcessor(OnEncounterTakePhotoSuc));
        // ID 2343 here and 20203/20204 below go to different find-player handlers, so each of
        // these IDs must keep its own line.
        NetObserver.AddNetMsgProcessor(2343, new NetMsgProcessor(OnGetFindPlayer));
        // Cloth groups use get (1404), select (1406), update (1408) and rename (1410), one handler
        // each.
        NetObserver.AddNetMsgProcessor(1404, new NetMsgProcessor(OnGetClothGroups));
        NetObserver.AddNetMsgProcessor(1406, new NetMsgProcessor(OnSelectClothGroup));
        NetObserver.AddNetMsgProcessor(1408, new NetMsgProcessor(OnUpdateClothGroup));
        NetObserver.AddNetMsgProcessor(1410, new NetMsgProcessor(OnUpdateClothGroupName));
        NetObserver.AddNetMsgProcessor(1350, new NetMsgProcessor(OnChangeName));
        // The find-player result (20204) and failure (20203) are bound, then the level (20326),
        // experience (20322) and signature (20139) refreshes.
        NetObserver.AddNetMsgProcessor(20204, new NetMsgProcessor(OnFindPlayerResult));
        NetObserver.AddNetMsgProcessor(20203, new NetMsgProcessor(OnFindPlayerFail));
        NetObserver.AddNetMsgProcessor(20326, new NetMsgProcessor(OnRefreshLevel));
        NetObserver.AddNetMsgProcessor(20322, new NetMsgProcessor(OnRefreshExp));
        NetObserver.AddNetMsgProcessor(20139, new NetMsgProcessor(OnChangeSignature));
        // The recharge reward enable (1416) and rules (1417), dance animation completion (1414),
        // nearby players (1422), first payment (1362, 1361) and transform ID refresh (1328) each
        // get one handler.
        NetObserver.AddNetMsgProcessor(1416, new NetMsgProcessor(OnRechargeRewardEnableSuc));
        NetObserver.AddNetMsgProcessor(1417, new NetMsgProcessor(OnRechargeRewardsRulesSuc));
        NetObserver.AddNetMsgProcessor(1414, new NetMsgProcessor(CompleteDanceAni));
        NetObserver.AddNetMsgProcessor(1422, new NetMsgProcessor(OnGetNearbyPlayers));
        NetObserver.AddNetMsgProcessor(1362, new NetMsgProcessor(OnFirstPaymentStateChange));
        NetObserver.AddNetMsgProcessor(1361, new NetMsgProcessor(OnGetFirstRechargeRewards));
        NetObserver.AddNetMsgProcessor(1328, new NetMsgProcessor(OnRefreshTransformID));
        // Buffs come as a full list (1424) and a removal (1426) on two handlers.
        NetObserver.AddNetMsgProcessor(1424, new NetMsgProcessor(OnGetAllBuff));
        NetObserver.AddNetMsgProcessor(1426, new NetMsgProcessor(OnUnApplyBuff));
        // The stage and lantern run binds 8194 to 8234: star rewards, crystals, zone and stage
        // info, entering, ending and skipping stages, lantern requests, ranks and story, stage
        // lists, friend invites and piece exchange.
        NetObserver.AddNetMsgProcessor(8205, new NetMsgProcessor(OnGetStarRewardSuc));
        NetObserver.AddNetMsgProcessor(8208, new NetMsgProcessor(OnRubLanternRewardSuc));
        NetObserver.AddNetMsgProcessor(8217, new NetMsgProcessor(OnBuyCrystalSuc));
        NetObserver.AddNetMsgProcessor(8219, new NetMsgProcessor(OnCrystalRecover));
        NetObserver.AddNetMsgProcessor(8199, new NetMsgProcessor(OnGetInstanceZoneInfo));
        NetObserver.AddNetMsgProcessor(8202, new NetMsgProcessor(OnGetZoneStageInfo));
        NetObserver.AddNetMsgProcessor(8224, new NetMsgProcessor(OnEnterStageSuc));
        NetObserver.AddNetMsgProcessor(8226, new NetMsgProcessor(OnLanternStageEnd));
        NetObserver.AddNetMsgProcessor(8210, new NetMsgProcessor(OnGetLanternRequest));
        NetObserver.AddNetMsgProcessor(8212, new NetMsgProcessor(OnAnswerLanternRequestFail));
        NetObserver.AddNetMsgProcessor(8215, new NetMsgProcessor(OnRefreshMyLanternRank));
        NetObserver.AddNetMsgProcessor(8214, new NetMsgProcessor(OnGetMyLanternRank));
        NetObserver.AddNetMsgProcessor(8196, new NetMsgProcessor(OnGetLanternStory));
        NetObserver.AddNetMsgProcessor(8197, new NetMsgProcessor(OnGetLanternStoryFail));
        NetObserver.AddNetMsgProcessor(8194, new NetMsgProcessor(OnGetLanternBaseInfo));
        NetObserver.AddNetMsgProcessor(8221, new NetMsgProcessor(OnSkipStageSuc));
        NetObserver.AddNetMsgProcessor(8228, new NetMsgProcessor(OnGetMainStageList));
        NetObserver.AddNetMsgProcessor(8230, new NetMsgProcessor(OnGetThemedStageList));
        NetObserver.AddNetMsgProcessor(8234, new NetMsgProcessor(OnRefreshFriendInviteInfo));
        NetObserver.AddNetMsgProcessor(8232, new NetMsgProcessor(OnExchangePieceRewardSuc));
        // Cooldowns come as a full get (1303) and updates (1301) on separate handlers.
        NetObserver.AddNetMsgProcessor(1303, new NetMsgProcessor(OnGetCoolDown));
        NetObserver.AddNetMsgProcessor(1301, new NetMsgProcessor(OnUpdateCoolDown));
        // Player settings get (1371) and option setting success (1373) are bound here.
        NetObserver.AddNetMsgProcessor(1371, new NetMsgProcessor(OnGetPlayerSettingSuc));
        NetObserver.AddNetMsgProcessor(1373, new NetMsgProcessor(OnOptionSettingSuc));
        // The role login result (258) is bound late in the list. That does not change which
        // handler it reaches.
        NetObserver.AddNetMsgProcessor(258, new NetMsgProcessor(OnRoleLoginRes));
        // Social share results use three IDs (6744, 6746, 6747), each with its own handler. The
        // blessing notice uses 5433.
        NetObserver.AddNetMsgProcessor(6744, new NetMsgProcessor(OnSocialShare));
        NetObserver.AddNetMsgProcessor(6746, new NetMsgProcessor(OnActivitySocialShare));
        NetObserver.AddNetMsgProcessor(6747, new NetMsgProcessor(OnActivitySocialShareFirst));
        NetObserver.AddNetMsgProcessor(5433, new NetMsgProcessor(OnBlessingNotify));
        // Month card IDs cover opening the UI (8706) and three success/failure pairs: dredge
        // (8711/8712), renew (8714/8715) and rewards (8708/8709).
        NetObserver.AddNetMsgProcessor(8706, new NetMsgProcessor(OnOpenMonthCardUI));
        NetObserver.AddNetMsgProcessor(8711, new NetMsgProcessor(OnDredgeMonthCardSuc));
        NetObserver.AddNetMsgProcessor(8712, new NetMsgProcessor(OnDredgeMonthCardFail));
        NetObserver.AddNetMsgProcessor(8714, new NetMsgProcessor(OnRenewMonthCardSuc));
        NetObserver.AddNetMsgProcessor(8715, new NetMsgProcessor(OnRenewMonthCardFail));
        NetObserver.AddNetMsgProcessor(8708, new NetMsgProcessor(OnGetMonthCardRewardsSuc));
        NetObserver.AddNetMsgProcessor(8709, new NetMsgProcessor(OnGetMonthCardRewardsFail));
        // The special mall IDs cover the state (4891), group-buying, limited-edition and auction
        // refreshes, and bids that are surpassed (4904) or succeed (4905).
        NetObserver.AddNetMsgProcessor(4891, new NetMsgProcessor(OnGetSpecialMallState));
        NetObserver.AddNetMsgProcessor(4893, new NetMsgProcessor(OnRefreshGroupBuyingState));
        NetObserver.AddNetMsgProcessor(4897, new NetMsgProcessor(OnRefreshLimitedEditionState));
        NetObserver.AddNetMsgProcessor(4901, new NetMsgProcessor(OnRefreshAuctionState));
        NetObserver.AddNetMsgProcessor(4904, new NetMsgProcessor(OnGetAuctionBidSurpassed));
        NetObserver.AddNetMsgProcessor(4905, new NetMsgProcessor(OnGetAuctionBidSuccess));
        // The divorce IDs cover an incoming action (5466), compulsory divorce (5455), the
        // animation (5470), a new couple notice (5472) and the request success (5394), which is
        // bound below 309.
        NetObserver.AddNetMsgProcessor(5466, new NetMsgProcessor(OnReciveDivorceAction));
        NetObserver.AddNetMsgProcessor(5455, new NetMsgProcessor(OnCompulsoryDivorceSuc));
        NetObserver.AddNetMsgProcessor(5470, new NetMsgProcessor(OnEnterDivorceAnimationSuc));
        NetObserver.AddNetMsgProcessor(5472, new NetMsgProcessor(OnDivorceHaveNewCouple));
        // The allowed currency list (280) and the charge device check (282) are bound here.
        NetObserver.AddNetMsgProcessor(280, new NetMsgProcessor(OnGetAllowCurrencyList));
        NetObserver.AddNetMsgProcessor(5394, new NetMsgProcessor(OnRequestDivorceSuc));
        NetObserver.AddNetMsgProcessor(282, new NetMsgProcessor(OnValidChargeDevice));
        // The friend recommendation result (2345) and the activeness info (8962) and reward (8964)
        // results are the last IDs bound in this method.
        NetObserver.AddNetMsgProcessor(2345, new NetMsgProcessor(OnGetFriendRecommendRes));
        NetObserver.AddNetMsgProcessor(8962, new NetMsgProcessor(OnGetActivenessInfoRes));
        NetObserver.AddNetMsgProcessor(8964, new NetMsgProcessor(OnGetActivenessRewardRes));
    }
}
