/// <summary>
/// Where a hyperlink leads: nowhere, the mall, or recharging.
/// </summary>
public enum HyperlinkType
{
    None,
    Mall,
    Recharge,
}
