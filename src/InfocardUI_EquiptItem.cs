/// <summary>
/// One item the card's player wears: its name, and buttons to buy it, send it to him or wish for
/// it.
/// </summary>
public class InfocardUI_EquiptItem : InfocardUI_WishItem
{
    private void OnClickBuyBtn()
    {
        m_Control.RequestBuyItem(m_ItemID);
    }

    private void OnClickWishBtn()
    {
        m_Control.RequestWishItem(m_ItemID);
    }
}
