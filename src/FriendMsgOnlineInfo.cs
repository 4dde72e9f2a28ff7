public class FriendMsgOnlineInfo : FriendMsgInfo
{
}
