using UnityEngine;

/// <summary>
/// One item the card's player wishes for: its name and a button to send it to him; the items he
/// wears add buttons of their own.
/// </summary>
public class InfocardUI_WishItem : MonoBehaviour
{
    [SerializeField]
    private UILabel m_ItemName;

    protected ushort m_ItemID;
    protected InfocardUI_Control m_Control;

    public void SetItem(ushort itemID, InfocardUI_Control control)
    {
        m_ItemID = itemID;
        m_Control = control;
        m_ItemName.text = InfocardUI_EquiptList.ItemName(itemID);
    }

    private void OnClickSendBtn()
    {
        m_Control.RequestSendItem(m_ItemID);
    }
}
