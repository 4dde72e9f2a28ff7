/// <summary>
/// Declares named constants for result codes, chat and room categories, relations, settings and
/// layers, with no behaviour of their own; the internal enums are visible only inside this
/// assembly. Most members take implicit values counting up from zero, so inserting or reordering
/// one renumbers every member after it. Several enums end in a Max member whose value equals the
/// number of members before it; for example, ChatChannel.Max is 8.
/// </summary>
internal enum ChangeStudioActionError{Success,NotInPhotoRoom,NotHost,RoomNotStarted,NotSuchAction,RoomNotSupport,NotEnoughtItemCount,InvidData,Unknown}
internal enum ChangeStudioBGError{Success,NotInPhotoRoom,NotHost,RoomStarted,NotSuchBG,RoomNotSupport,NotEnoughtItemCount,InvidData,Unknown}
/// <summary>
/// As in the other studio error enums, Success is 0 here, so a default-initialized value of this
/// type reads as Success.
/// </summary>
internal enum ChangeStudioStateError{Success,NotInPhotoRoom,NotHost,NotAllPlayerReady,RoomStateNotExist,NotChange,InvalidData,}
public enum ChatChannel{None,Private,Current,Global,World,DanceGroup,System,Admin,Max}
public enum ChatDanceType{Default,Announcement}
public enum ChatType{Up,Down}
internal enum CloseStudioError{Success,NotInRoom,NotHost}
public enum CompleteUseFunction{UF_None,UF_ChangeName,UF_ChangeDescribe,UF_ChangeTitle,UF_ChangeSpecialTitle,UF_BuyItem,UF_UseLucky,UF_ChargeTurntable,UF_TenLucky,UF_SaveImage,UF_ReceiveVIP,UF_CreateRoom,UF_PhotographSingle,UF_PhotographLover,UF_PhotographMuti,UF_SharePhoto,UF_PhotographSuccess,UF_UploadPhotograph,UF_SendDanceRequire,UF_RewardSevenDay,UF_RewardCheckIn,UF_RewardReCheckIn,UF_OpenMall}
public enum ContinuousBeatBonus{None,Lv1,Lv2,Lv3,Lv4,Lv5,LvMax}
/// <summary>
/// Values are fixed in hex from 0x00 to 0x07, so NONE is 0 and CREATE_SUCCESS is 1; unlike the
/// studio error enums, the default value here is not the success code.
/// </summary>
public enum CreateAccountRes{NONE					=0x00,			/** 无 */CREATE_SUCCESS			=0x01,			/** 创建成功 */INVALID_PASSWORD_LENGTH	=0x02,	/**无效的密码长度*/INVALID_NAME_LENGTH		=0x03,		/**无效的用户名长度*/CONTAIN_INVALID_WORDS		=0x04,		/**包含无效的字符*/INVALID_NAME_OR_PASSWORD	=0x05,		/**非法用户名或密码*/DUPLICATED_ACCOUNT_NAME	=0x06,		/** 重复账户名 */DUPLICATED_ACCOUNT_UUID	=0x07,		/** 重复账户uuid */
}
public enum CreateRoomType{Unknown=0,Normal=1,ProcGuide=2,Personal=3,DanceGroup=4,Other=5,Audition=6,Lantern=7}
internal enum CreateStudioError{Success,RoomTypeError,LevelNotEnough,NotHasRequireItem,AlreadyHasOwnRoomCurLine,InPhotoRoom,InDanceRoom,InWeddingRoom,InLobby,RoomsLimited,Unkonwn,NotOpen}
public enum DanceGroupColor{None,Red,Green,Blue}
/// <summary>
/// Values are explicit and skip 3 to 5, and no member is 0, so default(DescripIndex) is 0 and has
/// no name.
/// </summary>
public enum DescripIndex{NpcShowDance=1,NpcShowEnd=2,ShowMusicSheet=6,ShowSingleBall=7,ShowDoubleBall=8,ShowLineBall=9,ShowFinish=10,FirstStep=11,FirstStepSuc=12,FirstStepFail=13,ShowCheckBox=14,ShowTimeLine=15,SecondStep=16,SecondStepSuc=17,SecondStepFail=18,ThirdStep=19,ThirdStepSuc=20,ThirdStepFail=21,StepEnd=22,GuideComplete=23,}
public enum DeviceInviteType{None,All,SameSex,DiffSex}
public enum DivorceActionType{None=0,DA_RequestDivorce,DA_CancelDivorce,DA_AgreeDivorce,DA_CompulsoryDivorce,DA_MarryWithOther,DA_Chat,DA_Gift,DA_MarryWithHomosexual}
public enum DivorceState{None=0,DS_InProgress,DS_Completed}
/// <summary>
/// FixedCamera is pinned to 0 and the rest count up from it, so ShareLocation is 6; adding a member
/// in the middle shifts every setting after it.
/// </summary>
public enum DragSettingItems{FixedCamera//固定镜头
=0,EmptyScene//屏蔽场景显示
,MoneyFirst//优先显示金币余额
,AcceptInviteRoom//允许揪团
,ClothEffectControl//裙摆
,WorldMapEffect//世界地图的特效管理
,ShareLocation//分享定位
}
public enum EAcceptDanceGroupMemberResult{EAcceptDanceGroupMemberResult_Success,EAcceptDanceGroupMemberResult_GroupNotExist,EAcceptDanceGroupMemberResult_MaxCount,EAcceptDanceGroupMemberResult_HasGroup}
public enum EActivenessCondition{None,CheckIn,Quest,Stage,DiffModeMusic,MatchMusic,RewardVip,Share,Max}
public enum ECheckInErrorMsg{ECheckInErrorMsg_Success,ECheckInErrorMsg_ConfigError,ECheckInErrorMsg_HaveCheckIn,ECheckInErrorMsg_DayIndexError}
public enum EDanceGroupBadgeResult{EDanceGroupBadgeResult_Success,EDanceGroupBadgeResult_NoInDG,EDanceGroupBadgeResult_DGNotExist,EDanceGroupBadgeResult_NoPrivilege,EDanceGroupBadgeResult_NotExistBadgeOrEffect,EDanceGroupBadgeResult_NoEnoughRes,EDanceGroupBadgeResult_BadgeLock,EDanceGroupBadgeResult_EffectLock,EDanceGroupBadgeResult_EffectHasUnlock,EDanceGroupBadgeResult_Notify}
public enum EInviteDanceGroupMemberResult{EInviteDanceGroupMemberResult_Success,EInviteDanceGroupMemberResult_Initializing,EInviteDanceGroupMemberResult_NoInGroup,EInviteDanceGroupMemberResult_NoAuthority,EInviteDanceGroupMemberResult_MaxCount,EInviteDanceGroupMemberResult_NotInSameLine,EInviteDanceGroupMemberResult_InviteeHasGroup,EInviteDanceGroupMemberResult_InBlackList}
public enum EJoinDanceRoomTeamRes{Suc,NotInRoom,InvailColorTeam,NotChange,NotDancer,InReadyState}
public enum ELuckDrawItemType{White,Green,Blue,Purple,Orange,Max}
public enum ELuckDrawPrizeType{Item,Money,Max}
internal enum EMonthCardMsgError{EMonthCardMsgError_Success,EMonthCardMsgError_ConfigNot,EMonthCardMsgError_HaveOpen,EMonthCardMsgError_NotOpen,EMonthCardMsgError_MCoinNotEnough,EMonthCardMsgError_HaveGetReward}
public enum EOSU_OPERATOR_TYPE{EOSU_OPERATOR_TYPE_CLICK=0,EOSU_OPERATOR_TYPE_SHORTSLIDE=1,EOSU_OPERATOR_TYPE_PRESSON=2,EOSU_OPERATOR_TYPE_SLIDE=3,EOSU_OPERATOR_TYPE_ROUNDTAG=4}
/// <summary>
/// The byte backing type limits every member of this enum to the range 0 to 255.
/// </summary>
public enum ERankingDetailType:byte{CurrentWeek=0,LastWeek=1,Active=2}
public enum ESwitchDanceRoomTeamModeRes{Suc,NotInRoom,NotRoomHost,InvalidTeamMode,InvalidTeamColor,TeamModeNotChange}
/// <summary>
/// None is 0 and the rest follow implicitly: Checkin is 1, SevenDaysGifts 4, SevenDaysGole 5,
/// Activeness 10 and Max 11. The comment on the SevenDaysGifts line belongs to SevenDaysGole.
/// </summary>
public enum EWelfareType{None//战绩或无效
=0,Checkin//签到
,CDkey//领取画伴密令
,InviteCode//输入兑换码
,SevenDaysGifts,SevenDaysGole//连续7天送钻石
,PlatformPrivileges//开通平台特权领取豪华Lovelolla礼品
,VIP//VIP领取礼品
,MonthCard//月卡领取礼品
,InvitationCode//输入好友邀请码
,Activeness//活跃度
,Max}
public enum EffectPart{None,HeadLeft,HeadRight,Hand,Foot,Max}
public enum FindFriendNameType{Level=0,Sex,Age,Constellation,Max}
public enum FindFriendType{ID=0,Name,Max}
public enum FresherRewardState{InValid,Received,UnReceived,CannotReceive,ReceiveAgain,}
public enum FriendRecommendOptionType{ViewCard,AddFriend,AddBlack}
/// <summary>
/// Only None and Friend are numbered explicitly; the paired relations continue from 2, so
/// LdolAndFans is 9 and Max is 10.
/// </summary>
public enum FriendRelation{None=0,Friend=1,BrotherAndBrother,BrotherAndSister,SisterAndBrother,SisterAndSister,Faction,MasterAndApprentice,HostAndServant,LdolAndFans,Max}
/// <summary>
/// Names run from 1 to 13 with no 0 member, and do not line up with FriendRelation, where Friend is
/// also 1 but BrotherAndBrother is 2 while BrotherOld is 2 here.
/// </summary>
public enum FriendRelationName{Friend=1,BrotherOld=2,BrotherYoung=3,SisterOld=4,SisterYong=5,FactionBoss=6,FactionBrother=7,Master=8,Apprentice=9,Host=10,Servant=11,Ldol=12,Fans=13}
public enum FriendRoomState{FriendRoomState_Free=0,FriendRoomState_Waiting=1,FriendRoomState_Watching=2,FriendRoomState_Dancing=3}
public enum FriendTempType{PlayMate,ChatMate}
public enum FriendType{FriendList=0,BlackList=1,PlayerMate=2,ChatFriend=3,ChatContent=4,FindPlayer=5,NearPlayerList=6,}
/// <summary>
/// All three members equal 1, so they compare equal, and converting the value 1 back to a name does
/// not pick a defined one of the three.
/// </summary>
public enum GAME_CONST{MIN_MODEL_ID=1,MIN_SCENE_ID=1,MIN_MUSIC_ID=1,}
/// <summary>
/// NONE is -1, which keeps it apart from Default at 0; the other values are explicit and leave
/// gaps, up to UI at 31.
/// </summary>
public enum GameLayer{NONE=-1,Default=0,Player=8,Player_Title=9,Player_UI=10,StudioPlayer=11,StudioPlayer_Title=12,Scene=20,Scene_UI=21,Player_Multi=22,Player_UI_Secnod=23,UI=31}
