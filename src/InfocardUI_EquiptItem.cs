using UnityEngine;

/// <summary>
/// One item the card's player wears: its name, and buttons to buy it, send it to him or wish for
/// it.
/// </summary>
public class InfocardUI_EquiptItem : MonoBehaviour
{
    [SerializeField]
    private UILabel m_ItemName;

    private ushort m_ItemID;
    private InfocardUI_Control m_Control;

    public void SetItem(ushort itemID, InfocardUI_Control control)
    {
        m_ItemID = itemID;
        m_Control = control;
        m_ItemName.text = InfocardUI_EquiptList.ItemName(itemID);
    }

    private void OnClickBuyBtn()
    {
        m_Control.RequestBuyItem(m_ItemID);
    }

    private void OnClickSendBtn()
    {
        m_Control.RequestSendItem(m_ItemID);
    }

    private void OnClickWishBtn()
    {
        m_Control.RequestWishItem(m_ItemID);
    }
}
