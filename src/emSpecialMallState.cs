/// <summary>
/// A special-mall section's sale state as the server sends it (MallSpecialData's states).
/// </summary>
public enum emSpecialMallState
{
    emSpecialMallNone,
    emSpecialMallComingSoon,
    emSpecialMallOnSale,
    emSpecialMallEnd,
}
