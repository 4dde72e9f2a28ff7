/// <summary>
/// Where on the body a cloth is worn, as the server numbers the positions.
/// </summary>
public enum ItemCloth_Type
{
    ItemCloth_Type_Hip,
    ItemCloth_Type_Wing,
}
