/// <summary>
/// An item a player holds: its row of the item table and how many of it.
/// </summary>
public class CItemBase
{
    public CItemInfo ItemInfo;
    public uint Count = 1;
}
