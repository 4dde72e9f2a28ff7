public class OnlineRewardInfo
{
}
