/// <summary>
/// The kinds of asset bundle; a bundle's file extension is its kind's name in lower case.
/// </summary>
public enum AssetBundleType
{
    Texture,
}
