/// <summary>
/// A cloth a player wears, at its position on the body.
/// </summary>
public class CEquipItem : CItemBase
{
    public ItemCloth_Type ClothPos;

    /// <summary>
    /// Its type, then its position.
    /// </summary>
    public override void doDecode(NetReadBuffer DataIn)
    {
        SetType(DataIn.GetUShort());
        ClothPos = (ItemCloth_Type)DataIn.GetByte();
    }
}
