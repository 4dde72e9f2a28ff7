/// <summary>
/// The type byte that starts each activity in GameMsg_S2C_GetAllActivitiesInfoSuc; a closed
/// activity is sent as 0 alone.
/// </summary>
public enum EActivityType
{
    AT_ITEMEXCHANGE = 1,
    AT_MALLSHARE = 2,
    AT_STUDIOSHARE = 3,
}
