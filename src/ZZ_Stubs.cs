// Temporary stand-ins for the missing types while the MainLogic issue is split between helpers; dropped at merge.
public class CQuestDocNew {}
public class CQuestItem {}
public class QuestItem {}
public class ThirdData { public class TencentPlatform {} }
public class eQuestGroupType {}
public class eQuestRoundType {}
public class AmusementEventParam_MerryGoRound {}
public class AmusementEventParam_PushSwing {}
public class AmusementEventParam_UnderseaBoat {}
public class CMallShareActivity {}
public class ConstellationUI_Control {}
public class CoupleApplyData {}
public class CoupleApplyResData {}
public class CoupleInfo {}
public class FriendInfo {}
public class FriendUIAcceptData {}
public class IQuestComplete {}
public class IQuestReward {}
public class InviteeData {}
public class LanternInviteData {}
public class LanternScene {}
public class LanternStroyWndParam {}
public class LanternZoneStageBriefInfo {}
public class LevUpRewardParam {}
public class QuestGroup {}
public class RewardWithVipWndParam {}
public class RewardWndParam {}
public class RoomKickData {}
public class RoomPlayer {}
public class TipInfo {}
namespace QuestEditor.LogicScripts.NsytWorld { public class QuestCompleteOpenComponent {} public class QuestCompleteHasDanceGroup {} public class QuestCompleteFriendCount {} public class QuestCompleteUseFunction {} }
public class AllActivityData {}
public class AmusementData {}
public class AnnouncementData {}
public class ChargeData {}
public class ChatData {}
public class ChatMessageType {}
public class ChatUI_Ctrl {}
public class ChatUI_HSCtrl {}
public class ConstellationLobbyData { public static bool IsOpen; }
public class CoolDownData {}
public class CoupleData { public static void ClearCoupleCache() {} }
public class DanceGroupMemberPosition {}
public class DivorceData { public static void ClearDivorceData() {} }
public class DivorceUI_Notice {}
public class FestivalData {}
public class FriendData {}
public class FriendRecommendData {}
public class FunctionAction {}
public class LanternData {}
public class LevelUpRewardData {}
public class LoadingTipsMgr {}
public class LobbyUI_Ctrl {}
public class LuckDrawData {}
public class MailData {}
public class MallGoodsData {}
public class MallSpecialData {}
public class MonthCardData {}
public class MsgBoxConst {}
public class MsgBoxData {}
public class MyDanceGroupData { public static void RemoveGroupInfo() {} }
public class MyWeddingRoomData {}
public class NewGuideData {}
public class NoticeEventType {}
public class PlayerBuffData {}
public class PlayerSetting {}
public class RoomData {}
public class ServerSetting {}
public class ShareData {}
public class SigninData {}
public class StaticData { public static ZZ_ItemDataMgr ItemDataMgr; }
public class ZZ_ItemDataMgr { public CItemInfo GetByID(uint id) { return null; } }
public class CItemInfo { public string m_strName; }
public class StudioData {}
public class ThirdPlatformFlag {}
public class TimeEggData {}
public class TipsType {}
public class eLoginResult {}
public class eQuestType {}
public class quest_state {}
namespace QuestEditor.LogicScripts { public class ZZ_Stub1 {} }
public class XQFileStream {}
