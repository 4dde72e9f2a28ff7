public class ApplyMemberInfo
{
}
