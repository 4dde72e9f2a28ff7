/// <summary>
/// Values are pinned at 0 and 1; DONT_REQUIRE_LISTENER is the zero default when no mode is set.
/// </summary>
public enum MessengerMode
{
    /// <summary>
    /// Messenger.Broadcast() 可能抛出异常（如果有参数类型不匹配的时候）核心代码里面建议使用该模式
    /// </summary>
    DONT_REQUIRE_LISTENER = 0,

    /// <summary>
    /// Messenger.Broadcast() 总是检查参数类型是我们期望的类型
    /// 这个模式，当出现参数类型不匹配 或者 Messenger.Broadcast 没有监听者的时候，Messenger会抛出异常，业务逻辑推荐使用该模式
    /// </summary>
    REQUIRE_LISTENER = 1,

}

public enum MsgBoxInfoType
{
    None,
    Message,
    Function,
}

public enum TipMsgType
{
    SelfWeddingAlert,
    FriendWeddingAlert,
    AuctionBidNotice,
    DanceGroupInvitationAlert,
}
