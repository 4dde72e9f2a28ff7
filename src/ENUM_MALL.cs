/// <summary>
/// 购买界面状态，为显示哪一个按钮让玩家购买
/// SaveMould:  免费预览保存模板
/// Equip:      免费预览试穿
/// Buy:        收费购买
/// </summary>
public enum MALL_GOODS_BUYFROM_TYPE
{
    /// <summary>
    /// BEGIN is -1 so SHOPCART is 0 and MAX (4) counts the real sources.
    /// </summary>
    GOODS_BUYFROM_TYPE_BEGIN = -1,
    GOODS_BUYFROM_TYPE_SHOPCART,            //购物车中结算
    GOODS_BUYFROM_TYPE_SAVEMOULD,           //试穿界面保存模板
    GOODS_BUYFROM_TYPE_QUICKBILL,           //界面中点击道具购买
    GOODS_BUYFROM_TYPE_QUICKBILLANDUSED,    //界面中点击道具购买,立即使用
    GOODS_BUYFROM_TYPE_MAX,
}

/// <summary>
/// 服务器端的商品分类,
/// ALL: 是商品大类,显示所有商品, 不做区分
/// HOT: 热卖商品
/// CLOTH: 服装
/// EXPENDABLE: 道具
/// BADGE: 勋章
/// </summary>
public enum MALL_GOODS_TOTAL_TYPE
{
    /// <summary>
    /// ALL is 0 and MAX 5 counts the five categories; BEGIN -1 is a lower bound only.
    /// </summary>
    GOODS_TYPE_BEGIN = -1,
    GOODS_TYPE_ALL,
    GOODS_TYPE_HOT,
    GOODS_TYPE_CLOTH,
    GOODS_TYPE_EXPENDABLE,
    GOODS_TYPE_BADGE,
    GOODS_TYPE_MAX,
}

/// <summary>
/// 服务器端的商品分类的细分类型,由于所有细分类型都不做显示,用纯数字
/// ALL: 是商品大类,显示所有商品, 不做区分
/// HOT: 热卖商品
/// CLOTH: 服装
/// EXPENDABLE: 道具
/// BADGE: 勋章
/// </summary>
public enum MALL_GOODS_TOTAL_MIN_TYPE
{
    GOODS_MIN_TYPE_BEGIN = -1,
    GOODS_MIN_TYPE_0 = 0,
    GOODS_MIN_TYPE_1 = 1,
    GOODS_MIN_TYPE_2 = 2,
    GOODS_MIN_TYPE_3 = 3,
    GOODS_MIN_TYPE_MAX,
}

/// <summary>
/// 商品货币分类
/// </summary>
public enum GoodsCoinCategory
{
    None,
    ALL,
    MB,
    GlodCoin,
}

/// <summary>
/// 商城界面商品页签
/// </summary>
public enum GoodsType
{
    /// <summary>
    /// NONE is -1 so HOT is tab 0 and COUNT (14) equals the number of tabs.
    /// </summary>
    NONE = -1,
    HOT,
    REBATE,
    NEW,
    RECOMMEND,
    HAIRSTYLE,
    JACKET,
    TROUSERS,
    SHOES,
    PROPS,
    BADGE,
    HANDWING,
    OTHER,
    PRECIOUS,
    WEDDINGRING,
    COUNT,
}

public enum MallSpecialSearchType
{
    None,
    GroupBuying,
    LimitedEdition,
    Auction
}

public enum MallSpecialState
{
    None,
    /// <summary>
    /// 即将开始
    /// </summary>
    ComingSoon,
    /// <summary>
    /// 在售中
    /// </summary>
    OnSale,
    /// <summary>
    /// 已结束
    /// </summary>
    Finished
}

/// <summary>
/// 排序类型
/// </summary>
public enum SortType
{
    /// <summary>
    /// Begin and Default share 0; End is 3, one past the last real sort.
    /// </summary>
    SortType_Begin = 0,
    SortType_Default = 0,
    SortType_Price_UP = 1,
    SortType_Price_Down = 2,
    SortType_End
}
/// <summary>
/// 加入商城出错
/// </summary>
public enum MallReturnType
{
    /// <summary>
    /// Only MALL_OK is pinned at 0; all error codes follow declaration order, so inserting one
    /// renumbers every code after it.
    /// </summary>
    MALL_OK = 0,
    MALL_PARAM_ERROR,		//加入商城参数错误
    MALL_NOTOPEN,		//商城没有打开,不能买东西

    MALL_NOTSELL,		//商品不可以出售
    MALL_BILL_CASH_NOTENOUGH,	//现金不足以支付当前商品价格
    MALL_BILL_CHANGE_NOTENOUGH,	//点券不足以支付当前商品价格

    MALL_BILL_MONEY_NOTENOUGH,	//银币不足以支付当前商品价格

    MALL_BILL_INCONFORMITY,		//客户端显示的价钱与服务器不统一

    MALL_PAYTYPE_INCONFORMITY,  //客户端显示的支付方式与服务器不统一
    MALL_ITEMKIST_EMPOTY,		//道具已经不足以交易
    MALL_ITEMGRID_NOTENOUGH,	//道具空间不足

    MALL_ITEM_UNIQUEEXIST,		//商品是唯一的,而你已经有了
    MALL_ITEM_NOTRENEW,		//商品是唯一的,不能续费
    MALL_ITEM_MAILTOOMUCH,		//购物车里面已有太多的邮件

    MALL_ITEM_COUNTERROR,		//cart中物品个数错误
    MALL_ITEM_SEXERROR,			//cart中物品个性别错误
    MALL_ITEM_FRIENDERROR,		//cart中物品是否为好友赠送错误

    MALL_ITEM_SAMEERROR,		  //cart中的物品存在重复

    MALL_ITEM_CANNOTBUYBADGECARD,	//不能购买勋章
    MALL_UNKNOWN,               //未知错误
    MALL_MAX,

}
///火炬传递事件类型（反选）
public enum LanternStroyType
{
    None,
    StarDust,
    ZoneEnter,
    StageStart,
    StageEnd,
}

public enum LanternEnterZoneType
{
    Normal,
    StageWin,
    StageLose,
    AfterStory,
}

public enum LanternTweenAlphaType
{
    None,
    PictureUI,
    PictureList,
    MainCoverUI,
    SectionUI,
    SectionList
}

public enum SectionState
{
    NotOpen,
    InProgress,
    Closed
}
/// <summary>
/// 道具栏状态
/// </summary>
public enum Package_Type
{
    /// <summary>
    /// Invalid is 0, so an unset package state is invalid.
    /// </summary>
    Invalid = 0,
    New,
    All,
};
