public enum QUEST_FAIL_REASON
{
    /// <summary>
    /// QFR_Unknown is 0, so an unset reason reads as unknown.
    /// </summary>
    QFR_Unknown = 0,
    QFR_WrongRoleID,
    QFR_WrongQuestID,

    QFR_HasAccepted,
    QFR_HasDone,
    QFR_NoStartItem,
    QFR_BagFull,
    QFR_LevelWrong,
    QFR_TeammateLevelWrong,
    QFR_HonorNotEnough,
}
public enum QUESTSTARTTYPE
{
    QST_BYNONE,			//该任务没有类型,不需要任何管理
    QST_BYSYS_SEND,		//该任务由商城系统直接发送给玩家
    QST_BYSELF_ACEPT		//该任务由玩家从任务管理队列自动接收
}


public enum QUEST_CATEGORY		//任务种类
{
    QT_INVALID = 0,
};

public enum  QuestTargetType
{
    /// <summary>
    /// Target types are pinned only at MUSIC 0; the rest follow declaration order.
    /// </summary>
    MUSIC = 0,
    ITEM_USE,
    ITEM_COLLECTION,
    LEVEL,
    HOTVALUE,
    FRIEND_COUNT,
    MARRIAGE_LEVEL,
    GROUP_LEVEL,
    SCHOOL,
    MUSICGRADE,//完成舞曲就算，服务器不区分grade
    BUYITEMCOUNT,
    DANCEGROUPCOUNT,
    COUPLECOUNT,
}


///////////////////////////////////////////////////////////////////////////////////////////
public enum QuestState
{
    /// <summary>
    /// None is 0 so an unset state is unknown; the rest follow declaration order, UnRead 1 to
    /// HaveAward 5.
    /// </summary>
    None = 0,     //未知,程序RE
    UnRead,       //未读
    HaveRead,     //已读
    Doing,        //完成
    UnAward,      //未回报
    HaveAward,    //已回报

    // The mission window's names for the states it tells apart: an accepted quest under way, one
    // whose goals are being done, and one whose reward can be claimed.
    Quest_MissionAccept = UnRead,
    Quest_MissionCanFinish = Doing,
    Quest_MissionCanGet = UnAward,
};

///////////////////////////////////////////////////////////////////////////////////////////
public enum Quest_Complete_Type // 任务完成类型
{
    // 完成类型
    //通用类
    Quest_Complete_None = 0,            //没有条件
    Quest_Complete_Level,               //等级
    Quest_Complete_FriendCount,         //好友数量
    Quest_Complete_VipLevel,	        //vilp等级
    Quest_Complete_HasLover,	        //有情侣
    Quest_Complete_HasMarried,	        //有结婚
    Quest_Complete_Intimacy,	        //情侣亲密度
    Quest_Complete_HasDanceGroup,	    //加入舞团
    Quest_Complete_DanceGroupContribution,// 舞团个人贡献值
    Quest_Complete_DanceGroupTotalContribution,	// 舞团累计个人贡献值
    Quest_Complete_DanceGroupTotalHonor,// 舞团累计荣耀值
    Quest_Complete_UseCloth,	        //使用服装
    Quest_Complete_UseItem,		        //使用道具
    Quest_Complete_ObtainItem,	        //获得道具
    Quest_Complete_OpenWeb,		        //打开网页
    Quest_Complete_UseFunction,	        //执行功能
    Quest_Complete_UseMusic,	        //玩音乐（进入某首歌曲，但不代表玩成功）
    Quest_Complete_Item,		        //道具达到数量
    Quest_Complete_OpenComponent,       //打开界面
    Quest_Complete_MatchMusicEnd,       // 比赛/试听歌曲结束时（玩家或者主持操作）
    /// <summary>
    /// CommonMax is 20, an end marker only; common types may grow up to 49 before running into the
    /// music range at 50.
    /// </summary>
    Quest_Complete_CommonMax,	        //不作为真正类型

    //舞曲类
    Music_Complete_None = 50,           //没有条件
    Music_Complete_Scene,               //规定场景
    Music_Complete_Diff,		        //未选择谱面
    Music_Complete_SceneHuman,	        //和人
    Music_Complete_SceneFriend,	        //和好友
    Music_Complete_HasLover,	        //与情侣
    Music_Complete_DanceGroup,	        //和舞团
    Music_Complete_Rank,		        //准备度
    Music_Complete_EvalLevel,	        //评价
    Music_Complete_Free,		        //进度
    Music_Complete_Team,		        //组队

    //普通谱
    Music_Complete_Score,		        //不判断
    Music_Complete_Perfect,	            //完全无miss
    Music_Complete_ConPerfect,	        //连续

    Music_Complete_Combo,	            //连击数
    Music_Complete_MissMax,		        //miss数不大于

    Music_Complete_Model,	            //特殊玩点类

    /// <summary>
    /// MusicMax is 67, one past Model; music types are numbered from 50 by position.
    /// </summary>
    Music_Complete_MusicMax,	        //不作为真正类型

    /// <summary>
    /// One past every goal type, common and music: the mission window walks the types up to it.
    /// </summary>
    Quest_Complete_MAX,
};

public enum AsyscWaitCmd
{
    AWC_NONE = 0,
    // Numbered past the last command, so that the quest wait keeps the 1 it is given.
    AWC_SET_VG_FINISH = 4,				//等待vg的完成
    AWC_SET_QT_COMPLETE = 1,			//等待任务的完成	
    AWC_SET_QT_Para_NONE,
    AWC_SET_ITEM_AUTHDEDUCT_END,		//等待道具的扣除持续鉴定
};

public enum Quest_Destroy_Type // 任务消失
{
    /// <summary>
    /// None is 0, meaning no destroy condition.
    /// </summary>
    Quest_Destroy_None = 0,            //没有条件
    Quest_Destroy_Level,               //等级
    Quest_Destroy_Divorce,             //离婚
    Quest_Destroy_LeaveDanceGroup,     // 离开舞团
}

public enum Quest_Condition_Type //任务可接条件
{
    /// <summary>
    /// None is 0, meaning no acceptance condition; later conditions are numbered by position.
    /// </summary>
    Quest_Condition_None = 0,            //没有条件

    //先设定等级大于等于
    Quest_Condition_LevelMin,             //等级最小值
    Quest_Condition_VipLevel,             //会员等级
    Quest_Condition_Sex, 	              //性别
    Quest_Condition_XingZuo,              //星座
    Quest_Condition_HasLover,             //有情侣
    Quest_Condition_HasMarried,           //是否结婚
    Quest_Condition_Intimacy,             //情侣亲密度
    Quest_Condition_PreQuest,             //前置任务
    Quest_Condition_ObtainItem,           //获得道具
    Quest_Condition_UseItem,              //使用道具
    Quest_Condition_HasDanceGroup,        //是否有舞团
    Quest_Condition_DanceGroupContribution, // 舞团个人贡献值
    Quest_Condition_DanceGroupLevel,     // 舞团等级
    Quest_Condition_Item,                //道具

    Quest_Condition_ChargeVersion,			//充值版本着重需求为进入时使用
};

public enum Quest_Reward_Type
{
    Quest_Reward_None = 0,
    Quest_Reward_Exp,
    Quest_Reward_Money,
    Quest_Reward_Honor,
    Quest_Reward_Contribution,
    Quest_Reward_VipValue,
    Quest_Reward_Intimacy,
    Quest_Reward_Item,

    Quest_Reward_BindMCoin,
    /// <summary>
    /// Each VIP reward sits 8 above its plain one: Exp 1 and VipExp 9, BindMCoin 8 and VipBindMCoin
    /// 16. Keep both lists in the same order and length.
    /// </summary>
    Quest_VipReward_Exp,
    Quest_VipReward_Money,
    Quest_VipReward_Honor,
    Quest_VipReward_Contribution,
    Quest_VipReward_VipValue,
    Quest_VipReward_Intimacy,
    Quest_VipReward_Item,

    Quest_VipReward_BindMCoin,
    /// <summary>
    /// MAX is 17, one past the last VIP reward.
    /// </summary>
    Quest_Reward_MAX,

    // The first plain and the first VIP amount: the mission window tells a VIP amount by them.
    Gold = Quest_Reward_Exp,
    Gold_Pay = Quest_VipReward_Exp,
};
