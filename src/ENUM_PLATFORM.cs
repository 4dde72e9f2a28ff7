public enum Platform_Type
{
    None,           //为了配合服务器定义“正常”平台ID为0，所以引入None
    /// <summary>
    /// Everything from here to INDONESIA is numbered by position, so inserting or moving a member
    /// shifts the ids after it.
    /// </summary>
    Internal,       //内部测试
    DownJoy,        //触控
    UCWeb,          //UC浏览器
    Tencent,        //腾讯平台
    WL91,            //91平台
    MIUI,            //小米平台               
    IOS,             //ios越狱平台
    QH360,          //奇虎360平台
    BAIDU,          //百度浏览器
    KUWO,           //酷我
    I4399,          //4399平台
    PPHelp,         //pp助手
    TTDT,           //天天动听
    KINGSOFT,       //金山
    Efunfun,        //越乐
    GAMECENTER,     //GameCenter
    YUENAN,         //游讯
    DDL,            //当当
    OPPO,           //OPPP
    WDJ,            //豌豆荚
    KUAIYONG,       //快用
    TONGBUTUI,      //同步推
    ANZHI,          //安智
    LENOVO,         //联想
    ALIBABA,        //阿里巴巴
    YINGYONGHUI,    //应用汇
    SGMY,           //数字魔术
    VIVO,           //步步高
    XUNLEI,         //迅雷
    SY37,           //世游37
    ENG_DDL,        
    HUAWEI,         //华为
    THAILAND,
    INDONESIA,
    /// <summary>
    /// Implicit ids run to INDONESIA at 34; MUMAYI pins 36, KUGOU 39 and ITOOLS 45, leaving 35, 37,
    /// 38 and 44 unused.
    /// </summary>
    MUMAYI = 36,    //木蚂蚁
    KUGOU = 39,     //酷狗音乐
    AMIGO,
    PPW,            //PP网媒
    AISI,           //爱思助手
    YYGAME,         
    ITOOLS = 45,    //爱瞳
    BRAZIL,
    PPS,            //PP视频
    DOUDOU,         //豆豆游戏
    YOUYOU,         //游游
    KOREA,
    JIEJI,          //竭诚在线
    DIANXIN,        //电信专区
    YOUKU,
    KUPAI,
    Max,
};

public enum ServerType
{
    Invalid = 0,
    New,
    All,
}
