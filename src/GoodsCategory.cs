/// <summary>
/// The mall's menu entries that list several tabs at once.
/// </summary>
public class GoodsCategory
{
    /// <summary>
    /// All lists every tab except PRECIOUS. PRECIOUS appears only in the Precious category, so the
    /// All menu never shows precious goods.
    /// </summary>
    public static readonly GoodsCategory All = new GoodsCategory(GoodsType.HAIRSTYLE, GoodsType.JACKET, GoodsType.TROUSERS, GoodsType.SHOES,
        GoodsType.HANDWING, GoodsType.BADGE, GoodsType.WEDDINGRING, GoodsType.PROPS, GoodsType.OTHER);
    public static readonly GoodsCategory Cloths = new GoodsCategory(GoodsType.HAIRSTYLE, GoodsType.JACKET, GoodsType.TROUSERS, GoodsType.SHOES);
    public static readonly GoodsCategory Decs = new GoodsCategory(GoodsType.HANDWING, GoodsType.BADGE, GoodsType.WEDDINGRING);
    public static readonly GoodsCategory Props = new GoodsCategory(GoodsType.PROPS);
    public static readonly GoodsCategory Precious = new GoodsCategory(GoodsType.PRECIOUS);

    private GoodsType[] m_GoodsTypes;

    /// <summary>
    /// The constructor is private, so the five static instances above are the only categories that
    /// can exist.
    /// </summary>
    private GoodsCategory(params GoodsType[] goodsTypes)
    {
        m_GoodsTypes = goodsTypes;
    }

    /// <summary>
    /// This returns the stored array itself, not a copy, so writing into it changes the shared
    /// category for every caller.
    /// </summary>
    public GoodsType[] GoodsTypes
    {
        get { return m_GoodsTypes; }
    }
}
