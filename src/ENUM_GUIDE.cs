/// <summary>
/// Codes shared by the tutorial, inventory, photo studio and rhythm game code: guide steps and
/// arrow directions, item classes, columns and bag filters, badge and consumable kinds, gene kinds,
/// studio states and per-request error results, ball and beat kinds for the rhythm, rainbow and
/// drum modes, and setting kinds. The types hold no state and call nothing; they are only values
/// handed between the code that uses them. Several bracket their real members with a Begin or None
/// entry and an End, Max or MaxNumber entry one past the last. Each internal studio error enum
/// lists Success first, at zero, with the failure reasons after it.
/// </summary>
public enum GuideOsuDescripIndex
{
    NpcShowDance = 1,
    NpcShowEnd = 2,
    ShowClickBubble = 5,
    ShowClickOperator = 6,
    FirstRound = 7,
    FirstRoundEnd = 8,
    ShowSlideBubble = 9,
    SecondRound = 10,
    SecondRoundEnd = 11,
    GuideComplete = 12,
}

public enum GuideArrowDir : int
{
    L2R = 0,    // 左到右
    R2L = 1,    // 右到左
    T2B = 2,    // 上到下    
    B2T = 3,    // 下到上
    /// <summary>
    /// Right and Left are second names for L2R and R2L, so GuideArrowDir.Right == GuideArrowDir.L2R
    /// is true because both hold 0.
    /// </summary>
    Right = L2R,
    Left = R2L,
}

/// <summary>
/// Every value is pinned: None 0, Finish 1, then the steps 2 to 15 running from the world through
/// lobby, room, mall and cart and back to the room and world.
/// </summary>
public enum ProcGuide : int
{
    None = 0,
    Finish = 1,

    World_ToEnterLobby = 2,
    Lobby_ToCreateRoom = 3,
    Lobby_ToConfirmRoom = 4,
    Room_ToEnterMall = 5,
    Mall_ToUseFilter = 6,
    Mall_ToFilterCoat = 7,
    Mall_ToBuyCoat = 8,
    Mall_ToSaveRole = 9,
    Cart_ToPayGoods = 10,
    Cart_ToReturnRoom = 11,
    Room_ToStartDance = 12,
    World_ToPressBoard = 13,
    World_ToPressQuest = 14,
    World_ToCompleteQuest = 15,
}
public enum NewGuideAction
{
    None,//默认
    GuideUseItem,//必须使用某个装备以后才能继续进行下一步
    GuideBuyItem,
}
public enum NewGuideStep
{
    None,//默认
    GuideWelcome,//欢迎
    GuideDance,// 看舞。运动员飞。灯光变化。
    GuideMall,// 商城统一介绍。
    GuideDress,//换装
    GuideExp,// 知识
    GuideTradition,// 文明传统
    GuideHorn,// 主角成长
    GuideOsu,// 排键
    GuideTaiko,// 架子鼓
    GuidePhoto,// 合影
    MakeUpgrade,
    /// <summary>
    /// Null is a second name for None, so both hold 0 and compare equal.
    /// </summary>
    Null = None,

}



public enum ItemClass_Type
{
    ItemClassType_None,
    ItemClassType_Equip,
    ItemClassType_Expendable,
    ItemClassType_Numerical,
    ItemClassType_MaxNumber
};

public enum Item_Column
{
    /// <summary>
    /// ItemColumn_Begin is -1 so that the first real column gets 0; the nine columns then take 0 to
    /// 8 and ItemColumn_MaxNumber lands on 9, their count.
    /// </summary>
    ItemColumn_Begin = -1,
    ItemBagColumn_ClothCapsule = 0, //道具栏中服装框
    ItemBagColumn_Expandable,       //道具栏中消耗道具框
    ItemBagColumn_Badge,            //道具栏中勋章框
    ItemBagColumn_Desire,            //道具栏中许愿瓶框
    ItemPlayerColumn_Badge,         //玩家信息框中勋章框
    ItemPlayerColumn_ClothCapsule,  //玩家信息框中服装框
    ItemPlayerColumn_DefaultCloth,  //玩家信息框中默认的服装框
    ItemPlayerColumn_ClothTransform,//玩家信息框中服装变换框
    ItemPlayerColumn_WeddingRing,//玩家信息框中订婚戒指
    ItemColumn_MaxNumber,
};

public enum ItemEquip_Type
{
    ItemEquipType_None,
    ItemEquipType_Cloth,
    ItemEquipType_Badge,
    ItemEquipType_MaxNumber
};
public enum ItemBagFilter
{
    ALL,
    HAIR,
    JACKET,
    PANT,
    SHOES,
    PROPS,
    BADGE,
    HANDWING,
    WEDDINGRING,
    OTHER
};
/// <summary>
/// Numbering starts at 1, so 0 has no name in this enum.
/// </summary>
public enum ItemBadge_Type
{
    //结婚勋章
    ItemBadge_Type_WeddingRing = 1,
    //特殊戒指 
    ItemBadge_Type_SpecialRing,
    //VIP勋章
    ItemBadge_Type_VIPBadge, 
    //演出效果
    ItemBadge_Type_ShowEffect, 
    //体验效果
    ItemBadge_Type_ExpEffect,
    //卡片样式
    ItemBadge_Type_CardDesign,
    /// <summary>
    /// Max is 7, one past CardDesign at 6.
    /// </summary>
    Max,
};
public enum ItemExpendable_Type
{
    ItemExpendableType_None,
    ItemExpendableType_Function,
    ItemExpendableType_Social,
    ItemExpendableType_Addition,
    ItemExpendableType_Packet,
    ItemExpendableType_Box,
    ItemExpendableType_Transform,
    ItemExpendableType_DynamicBox,
    ItemExpendableType_MaxNumber,
};

public enum ItemNumerical_Type
{
    None,
    Money,
    MCoin,
    MBCoin,
    EXP,
    Honor,
    Contribution,
    VipValue,
    Intimacy,
    Max,
};
/// <summary>
/// Once and Tenth hold the number of draws itself, so casting Tenth to int gives 10.
/// </summary>
public enum LuckDrawType
{
    None,
    Once = 1,
    Tenth = 10,
}

public enum Gene_Type
{
    None,
    Duration,                   //持续时间基因
    Matchs,                     //舞曲次数基因
    InRole,		                //立刻生效基因
    Equip,		                //穿戴后基因
    OneTime                     //使用后基因
};

internal enum InviteStudioError
{
    Success,
    NotInRoom,
    RoomNotSupport,
    NotHost,
    NotCouple,
    TooMany,
    TooFrequent,
    InOtherPlace,
    InviteSelf,
    InvalidData,
    AlreadyInPhotoRoom,
}

public enum InviteeType
{
    Room,
    Studio,
}

public enum StudioCloseType
{
    None,
    HostClose,
    TimeUp,
}


internal enum StudioInviteeResponseError
{
    Success,
    InDancingRoom,
    InWeddingRoom,
    NoPhotoRoom,
    NotSupportInvite,
    RoomFull,
    NoInvitation,
    InOhterPlace,
    InvalidData,
    Started,
}


public enum StudioOperateType
{
    None,
    Scan ,
    KickedOut ,
    Max,
}

internal enum StudioPlayerChangeStateError
{
    Success,
    NotInPhotoRoom,
    RoomStart,
    InvalidData,
}

public enum StudioPlayerState
{
    Free,
    Ready,
    Prepare
}



public enum StudioPlayerType
{
    Player,
    NPC
}

public enum StudioState
{
    None,
    Free,
    Ready,
    End,
    Begin
}

public enum StudioType
{
    None,
    Single,
    Multiple,
    Lover,
    Star,
    Max
}

internal enum KickStudioPlayerError
{
    Success,
    NotHost,
    NotInRoom,
    BeKickedPlayerNotInRoom,
    KickSelf,
    UnKnown,
}

internal enum TryEnterMyStudioError
{
    Success,
    NotCreateSuchRoom,
    InPhotoRoom,
    InDanceRoom,
    InWeddingRoom,
    InLobby,    
    HasAnotherRoom,
    Unkonwn
}

internal enum RenewStudioError
{
    Success,
    NoRoom,
    NotInRoom,
    RoomNotSupport,
    NotEnoughItem,
    Unknown,
    
}

//荧光棒的颜色
[System.Flags]
public enum RainbowBallType
{
    None = 0,           //无
    /// <summary>
    /// DescriptionAttribute attaches a colour name to each colour member that reflection can read;
    /// None and Max carry none.
    /// </summary>
    [System.ComponentModel.Description("红色")]
    Red = 1,            //红色
    [System.ComponentModel.Description("黄色")]
    Yellow = 2,         //黄色
    [System.ComponentModel.Description("蓝色")]
    Blue = 4,           //蓝色
    [System.ComponentModel.Description("橙色")]
    RY = 3,             //橙色 
    [System.ComponentModel.Description("紫色")]
    RB = 5,             //紫色
    [System.ComponentModel.Description("绿色")]
    YB = 6,             //绿色
    [System.ComponentModel.Description("黑色")]
    RYB = 7,            //黑色
    /// <summary>
    /// Max is 8, the next bit past Blue, above every combination, which tops out at RYB = 7.
    /// </summary>
    Max = 8,            //最大
}
// 节奏点类型 
public enum RhythmBallType
{
    /// <summary>
    /// Begin 0 and End 9 wrap the playable kinds 1 to 8.
    /// </summary>
    Begin = 0,
    Click = 1,              //点击
    DoubleClick = 2,        //双击
    BevelTR = 3,            //右上滑
    BevelBL = 4,            //左下滑
    LongPress = 5,          //长按
    DoubleLongPress = 6,    //双长按
    SlideByArc = 7,         //绕圈
    Batter = 8,             //敲远击
    End = 9,
}
public enum RhythmBallRange
{
    /// <summary>
    /// Right is -1 and Left 1 with Range 0 between them, so the sign of the value tells the side.
    /// </summary>
    Right = -1,
    Range = 0,
    Left = 1,
}
//节奏点类型
public enum RhythmClickEffect
{
    /// <summary>
    /// Begin and Click share 0, as Begin and Press do below, so each pair compares equal.
    /// </summary>
    Begin = 0,
    Click = 0,
    Circle = 1,             //绕圈
    Trail = 2,              //流星
    End = 3,
}
public enum RhythmOperatorType
{
    Begin = 0,
    Press = 0,
    Release,
    Drag,
    End
}

[System.Flags]
public enum RainbowBeatType
{
    None = 0,
    Red = 1,
    Yellow = 2,
    Blue = 4,
    RY = 3,
    RB = 5,
    YB = 6,
    RYB = 7,
    /// <summary>
    /// Ignore has no initializer, so it takes RYB + 1 = 8, the first bit outside the three colours.
    /// </summary>
    Ignore,
}

public enum TaiguBallType
{
    None = 0,
    Red = 1,
    Blue = 2,
    /// <summary>
    /// RBMix is 3, the sum of Red 1 and Blue 2, though this enum is not marked Flags.
    /// </summary>
    RBMix = 3,
    Max = 4,
}
public enum TaiguBeatType
{
    Nothing = 0,
    Ignore = 1,
    Left = 2,
    Right = 3,
    LRMix = 4,
}

public enum GameSettingType
{
    None,
    AcceptInviteRoom,
    LBS,
}

public enum SettingType
{
    Env,
    Guide,
    Down,
}

public enum LBSGetInfoType
{
    WorldUI_EnterMap,
    /// <summary>
    /// WorldUI_EnterMap takes 0 implicitly, so the two values are 0 and 1.
    /// </summary>
    FriendUI_GetNearby = 1
}
