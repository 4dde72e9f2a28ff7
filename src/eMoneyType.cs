/// <summary>
/// The currency a special-mall item is paid in, as the server numbers it (1 points, 2 gold,
/// 3 bound points, as the lantern pieces' money types).
/// </summary>
public enum eMoneyType
{
    emMoneyType_None,
    emMoneyType_HGC,
    emMoneyType_YB,
    emMoneyType_BHGC,
}
