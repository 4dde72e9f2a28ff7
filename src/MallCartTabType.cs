/// <summary>
/// The cart's tabs, numbered as the CartControl.CartType they open: the scroll tab holds the
/// studio's tokens.
/// </summary>
public enum MallCartTabType
{
    MALL_SCROLL = (int)CartControl.CartType.Studio,
}
