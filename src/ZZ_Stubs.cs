// Temporary stand-ins for the missing types while the MainLogic issue is split between helpers; dropped at merge.
public class BackToWorldData { public string m_strTips = string.Empty; public uint m_nRoleID; public string m_strRoleName; public bool m_bIsVIP; public ushort m_nVIPLevel; public ISecondFlagToWorld m_SecondFlagToWorld; }
public class BackToWorldData { public string m_strTips; }
public class BackToWorldData { public string m_strTips = string.Empty; }
public class CQuestDocNew {}
public class CQuestItem {}
public class QuestItem {}
public class BackToWorldData {}
public class ThirdData { public class TencentPlatform {} }
public class eQuestGroupType {}
public class eQuestRoundType {}
public class CMallShareActivity {}
public class AmusementEventParam_MerryGoRound {}
public class AmusementEventParam_PushSwing {}
public class AmusementEventParam_UnderseaBoat {}
public class ConstellationUI_Control {}
public class CoupleApplyData {}
public class CoupleApplyResData {}
public class CoupleInfo {}
public class FriendInfo {}
public class FriendUIAcceptData {}
public class InviteeData {}
public class IQuestComplete {}
public class IQuestReward {}
public class LanternInviteData {}
public class LanternScene {}
public class LanternStroyWndParam {}
public class LanternZoneStageBriefInfo {}
public class LevUpRewardParam {}
public class NewPlayer : UnityEngine.MonoBehaviour { public static NewPlayer MainPlayer { get { return null; } } public PlayerAttr RoleAttr { get { return null; } } public static NewPlayer CreateLogic(PlayerAttr attr, bool bShow) { return null; } public void DestroyPlayer() {} public void UnloadVIPEnterRoomEffect() {} }
public class NoviceTeachScene {}
public class PlayerAttr { public uint RoleID { get; set; } public string RoleName { get; set; } public bool IsBoy { get; set; } public ushort Level { get; set; } public bool IsVIP { get; set; } public ushort VIPLevel { get; set; } }
public class NewPlayer : UnityEngine.MonoBehaviour { public static NewPlayer MainPlayer { get; } public PlayerAttr RoleAttr { get; } public PlayerTitle RoleTitle { get; } }
public class NoviceTeachScene {}
public class PlayerAttr { public uint RoleID { get; set; } public string RoleName { get; set; } public bool IsVIP { get; set; } public ushort VIPLevel { get; set; } }
public class NewPlayer : UnityEngine.MonoBehaviour { public static NewPlayer MainPlayer { get { return null; } } public PlayerAttr RoleAttr { get { return null; } } public PlayerTitle RoleTitle { get { return null; } } public PlayerStyleType CurrentStyle { get; set; } public bool BodyCreated { get { return false; } } public static NewPlayer CreateLogic(PlayerAttr attr, bool bShow) { return null; } public void DestroyPlayer() {} }
public class NoviceTeachScene {}
public class PlayerAttr { public uint RoleID { get; set; } public string RoleName { get; set; } public bool IsBoy { get; set; } public ushort Level { get; set; } public bool IsVIP { get; set; } public ushort VIPLevel { get; set; } }
public class NewPlayer : UnityEngine.MonoBehaviour { public static NewPlayer MainPlayer { get { return null; } } public PlayerAttr RoleAttr { get { return null; } } public bool BodyCreated { get { return false; } } public static NewPlayer CreateLogic(PlayerAttr attr, bool bShow) { return null; } public void DestroyPlayer() {} }
public class NoviceTeachScene {}
public class PlayerAttr { public uint RoleID { get; set; } public string RoleName { get; set; } public bool IsBoy { get; set; } public ushort Level { get; set; } public bool IsVIP { get; set; } public ushort VIPLevel { get; set; } }
public class QuestGroup {}
public class NewPlayer { public static NewPlayer MainPlayer { get; } public PlayerAttr RoleAttr { get; } }
public class NoviceTeachScene {}
public class PlayerAttr { public bool IsBoy { get; set; } }
public class RewardWithVipWndParam {}
public class RewardWndParam { public RewardWndType m_type; public string m_str; public System.Collections.Generic.List<RewardItemElem> m_rewards; public void AddMoney(Money_Type type, uint count) {} }
public class RoomKickData {}
public class RoomPlayer {}
public class RewardWndParam { public RewardWndType m_type; public string m_str; public bool m_PlayAni; public System.Collections.Generic.List<RewardItemElem> m_rewards; public void AddMoney(Money_Type type, uint count) {} }
public class StageScene : UnityEngine.MonoBehaviour {}
public class TipInfo {}
public class RewardWndParam { public RewardWndType m_type; public string m_str; public bool m_PlayAni; public System.Collections.Generic.List<RewardItemElem> m_rewards; public void AddMoney(Money_Type type, uint count) {} }
public class RoomKickData {}
public class RoomPlayer {}
public class StageScene {}
public class WorldScene {}
public class RewardWndParam { public RewardWndType m_type; public string m_str; public bool m_PlayAni; public System.Collections.Generic.List<RewardItemElem> m_rewards; }
public class InviteeData {}
public class NewPlayer : UnityEngine.MonoBehaviour { public static NewPlayer MainPlayer { get { return null; } } public PlayerAttr RoleAttr { get { return null; } } public PlayerStyleType CurrentStyle { get; set; } public bool IsToShow { get; set; } }
public class NoviceTeachScene {}
public class PlayerAttr { public uint RoleID { get; set; } }
public class QuestGroup {}
public class RewardWndParam { public RewardWndType m_type; public string m_str = string.Empty; public bool m_PlayAni; public System.Collections.Generic.List<RewardItemElem> m_rewards = new System.Collections.Generic.List<RewardItemElem>(); public void AddMoney(Money_Type type, uint count) {} }
public class RoomKickData {}
public class RoomPlayer {}
public class StageScene {}
public class TipInfo {}
public class WorldScene : UnityEngine.MonoBehaviour { public void SetConstellationBuildEffect() {} }
namespace QuestEditor.LogicScripts.NsytWorld { public class QuestCompleteOpenComponent {} public class QuestCompleteHasDanceGroup {} public class QuestCompleteFriendCount {} public class QuestCompleteUseFunction {} }
public class WorldScene {}
public class AllActivityData {}
public class AmusementData {}
public class AnnouncementData {}
public class AnimationLoader { public static void ClearRoomSceneAnimation() {} public static void ClearStageSceneAnimation() {} public static void ClearGuideSceneAnimation() {} public static void ClearWeddingOutSceneAnimation() {} public static void ClearStudioSceneAnimation() {} }
public class AnnouncementData {}
public class AnimationLoader { public static void ClearGuideSceneAnimation() {} public static void ClearRoomSceneAnimation() {} public static void ClearStageSceneAnimation() {} public static void ClearStudioSceneAnimation() {} public static void ClearWeddingOutSceneAnimation() {} }
public class AnnouncementData {}
public class AnimationLoader {}
public class AnimationLoader { public static void ClearRoomSceneAnimation() {} public static void ClearStageSceneAnimation() {} public static void ClearGuideSceneAnimation() {} public static void ClearWeddingOutSceneAnimation() {} public static void ClearStudioSceneAnimation() {} }
public class AnnouncementData {}
public class CSceneBehaviour : UnityEngine.MonoBehaviour { public static CSceneBehaviour Current { get { return null; } } }
public class ChargeData {}
public class CSceneBehaviour {}
public class ChatData {}
public class ChatMessageType {}
public class ChatUI_Ctrl {}
public class ChatUI_HSCtrl {}
public class ConstellationLobbyData { public static bool IsOpen; }
public class AnimationLoader {}
public class CSceneBehaviour {}
public class ChargeData {}
public class ConstellationLobbyData {}
public class CoolDownData {}
public class CoupleData { public static void ClearCoupleCache() {} }
public class CoupleData {}
public class DanceGroupMemberPosition {}
public class DivorceData { public static void ClearDivorceData() {} }
public class DivorceUI_Notice {}
public class FestivalData {}
public class FriendData { public static bool IsInBlackList(uint roleId) { return false; } }
public class FriendData {}
public class FriendRecommendData {}
public class FunctionAction {}
public enum FunctionSwitch { LBS }
public class GameSettingData {}
public class GuideArrowControl { public static void DettachGuideArrow() {} }
public class LanternData {}
public class LevelUpRewardData {}
public class GuideArrowControl {}
public class LoadingTipsMgr {}
public class LobbyUI_Ctrl {}
public class MailData {}
public class MainGame : UnityEngine.MonoBehaviour { public static MainGame maingame; }
public class MallGoodsData {}
public class MallSpecialData {}
public class MonthCardData {}
public class MediaPlayerControl {}
public class MsgBoxConst {}
public class MsgBoxData {}
public class MyDanceGroupData { public static void RemoveGroupInfo() {} }
public class MainGame : UnityEngine.MonoBehaviour { public static MainGame maingame; }
public class MallGoodsData {}
public class MallSpecialData {}
public class MediaPlayerControl { public static void StopMusic() {} }
public class MonthCardData {}
public class MsgBoxConst {}
public class MediaPlayerControl {}
public class MonthCardData {}
public class MsgBoxConst {}
public class MsgBoxData { public static void AddMsg(MsgBoxInfoType type, UIFlag flag, object data, string title) {} }
public class MyDanceGroupData {}
public class MyWeddingRoomData {}
public class MsgBoxData { public static void AddMsg(MsgBoxInfoType type, UIFlag flag, object data, string title) {} }
public class NewGuideData {}
public class NoticeEventType {}
public class PlayerSetting {}
public class RoomData {}
public class ProcGuideControl {}
public class SceneLoader { public static System.Collections.IEnumerator LoadStageScene(string sceneName) { yield break; } }
public class ServerSetting {}
public class ProcGuideControl {}
public class RoomData {}
public class SceneLoader {}
public class SceneLoader { public static System.Collections.IEnumerator LoadStageScene(string sceneName) { return null; } }
public class SceneLoader { public static System.Collections.IEnumerator LoadStageScene(string sceneName) { yield break; } }
public class ServerSetting {}
public class SigninData {}
public class StaticData { public static ZZ_ItemDataMgr ItemDataMgr; }
public class ZZ_ItemDataMgr { public CItemInfo GetByID(uint id) { return null; } }
public class CItemInfo { public string m_strName; }
public class ShareData {}
public class StaticData {}
public class StudioData {}
public class StaticData {}
public class ThirdPlatformFlag {}
public class TimeEggData {}
public class ThirdPlatformFlag {}
public class TipsType {}
public class eLoginResult {}
public class eQuestType {}
public class quest_state {}
namespace QuestEditor.LogicScripts { public class ZZ_Stub1 {} }
public class XQFileStream {}
public class EffectBase {}
public class EffectElemTuanhui {}
public class CTuanhuiEffectInfo { public string m_name; }
public class CWeddingRingEffectInfo { public string m_RingEffectName; }
