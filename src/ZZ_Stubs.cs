// Temporary stand-ins for the missing types while the MainLogic issue is split between helpers; dropped at merge.
public class BackToWorldData { public string m_strTips = string.Empty; }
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
public class NewPlayer : UnityEngine.MonoBehaviour { public static NewPlayer MainPlayer { get { return null; } } public PlayerAttr RoleAttr { get { return null; } } public PlayerStyleType CurrentStyle { get; set; } public bool IsToShow { get; set; } }
public class NoviceTeachScene {}
public class PlayerAttr { public uint RoleID { get; set; } }
public class QuestGroup {}
public class RoomKickData {}
public class RoomPlayer {}
public class StageScene {}
public class TipInfo {}
public class WorldScene {}
namespace QuestEditor.LogicScripts.NsytWorld { public class QuestCompleteOpenComponent {} public class QuestCompleteHasDanceGroup {} public class QuestCompleteFriendCount {} public class QuestCompleteUseFunction {} }
public class AllActivityData {}
public class AmusementData {}
public class AnimationLoader { public static void ClearRoomSceneAnimation() {} public static void ClearStageSceneAnimation() {} public static void ClearGuideSceneAnimation() {} public static void ClearWeddingOutSceneAnimation() {} public static void ClearStudioSceneAnimation() {} }
public class AnnouncementData {}
public class CSceneBehaviour {}
public class ChargeData {}
public class ChatData {}
public class ChatMessageType {}
public class ChatUI_Ctrl {}
public class ChatUI_HSCtrl {}
public class ConstellationLobbyData {}
public class CoupleData {}
public class DanceGroupMemberPosition {}
public class DivorceData {}
public class DivorceUI_Notice {}
public class FestivalData {}
public class FriendData { public static bool IsInBlackList(uint roleId) { return false; } }
public class FriendRecommendData {}
public class FunctionAction {}
public class FunctionSwitch {}
public class GameSettingData {}
public class GuideArrowControl {}
public class LoadingTipsMgr {}
public class LobbyUI_Ctrl {}
public class LuckDrawData {}
public class MailData {}
public class MainGame : UnityEngine.MonoBehaviour { public static MainGame maingame; }
public class MallGoodsData {}
public class MallSpecialData {}
public class MediaPlayerControl {}
public class MonthCardData {}
public class MsgBoxConst {}
public class MsgBoxData {}
public class MyDanceGroupData {}
public class MyWeddingRoomData {}
public class NewGuideData {}
public class NoticeEventType {}
public class PlayerSetting {}
public class ProcGuideControl {}
public class RoomData {}
public class SceneLoader { public static System.Collections.IEnumerator LoadStageScene(string sceneName) { yield break; } }
public class ServerSetting {}
public class SigninData {}
public class StaticData {}
public class ThirdPlatformFlag {}
public class TimeEggData {}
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
