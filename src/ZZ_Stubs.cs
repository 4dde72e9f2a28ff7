// Temporary stand-ins for the missing types while the MainLogic issue is split between helpers; dropped at merge.
public class BackToWorldData { public string m_strTips = string.Empty; }
public class CQuestDocNew {}
public class CQuestItem {}
public class QuestItem {}
public class ThirdData { public class TencentPlatform {} }
public class eQuestGroupType {}
public class eQuestRoundType {}
public class CMallShareActivity {}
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
public class NewPlayer : UnityEngine.MonoBehaviour { public static NewPlayer MainPlayer { get { return null; } } public PlayerAttr RoleAttr { get { return null; } } public bool BodyCreated { get { return false; } } public static NewPlayer CreateLogic(PlayerAttr attr, bool bShow) { return null; } public void DestroyPlayer() {} }
public class NoviceTeachScene {}
public class PlayerAttr { public uint RoleID { get; set; } public string RoleName { get; set; } public bool IsBoy { get; set; } public ushort Level { get; set; } public bool IsVIP { get; set; } public ushort VIPLevel { get; set; } }
public class QuestGroup {}
public class RewardWithVipWndParam {}
public class RewardWndParam { public RewardWndType m_type; public string m_str; public bool m_PlayAni; public System.Collections.Generic.List<RewardItemElem> m_rewards; }
public class RoomKickData {}
public class RoomPlayer {}
public class StageScene {}
public class TipInfo {}
public class WorldScene : UnityEngine.MonoBehaviour { public void SetConstellationBuildEffect() {} }
namespace QuestEditor.LogicScripts.NsytWorld { public class QuestCompleteOpenComponent {} public class QuestCompleteHasDanceGroup {} public class QuestCompleteFriendCount {} public class QuestCompleteUseFunction {} }
public class AllActivityData {}
public class AnimationLoader {}
public class AnnouncementData {}
public class CSceneBehaviour : UnityEngine.MonoBehaviour { public static CSceneBehaviour Current { get { return null; } } }
public class ChargeData {}
public class ChatData {}
public class ChatMessageType {}
public class ChatUI_Ctrl {}
public class ChatUI_HSCtrl {}
public class CoolDownData {}
public class CoupleData {}
public class DanceGroupMemberPosition {}
public class DivorceData {}
public class DivorceUI_Notice {}
public class FestivalData {}
public class FriendData {}
public class FriendRecommendData {}
public class FunctionAction {}
public class FunctionSwitch {}
public class GameSettingData {}
public class GuideArrowControl {}
public class LanternData {}
public class LevelUpRewardData {}
public class LoadingTipsMgr {}
public class LobbyUI_Ctrl {}
public class LuckDrawData {}
public class MailData {}
public class MainGame : UnityEngine.MonoBehaviour { public static MainGame maingame; }
public class MediaPlayerControl {}
public class MonthCardData {}
public class MsgBoxConst {}
public class MsgBoxData { public static void AddMsg(MsgBoxInfoType type, UIFlag flag, object data, string title) {} }
public class MyDanceGroupData {}
public class MyWeddingRoomData {}
public class NewGuideData {}
public class NoticeEventType {}
public class PlayerBuffData {}
public class PlayerSetting {}
public class ProcGuideControl {}
public class RoomData {}
public class SceneLoader { public static System.Collections.IEnumerator LoadStageScene(string sceneName) { yield break; } }
public class ServerSetting {}
public class ShareData {}
public class SigninData {}
public class StaticData {}
public class StudioData {}
public class ThirdPlatformFlag {}
public class TipsType {}
public class eLoginResult {}
public class eQuestType {}
public class quest_state {}
namespace QuestEditor.LogicScripts { public class ZZ_Stub1 {} }
public class EffectBase {}
public class EffectElemTuanhui {}
public class XQFileStream {}
public class CTuanhuiEffectInfo {}
public class CWeddingRingEffectInfo {}
