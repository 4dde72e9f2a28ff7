/// <summary>
/// Item types the code names: the studio's renewal token and the token that buys a group action.
/// </summary>
public enum EItemID : ushort
{
    StudioRenewToken = 31021,
    StudioImprovedToken = 31022,
}
