using UnityEngine;

/// <summary>
/// The panel that sends the card's player an item as a gift: what and to whom, and the button
/// that sends it. The server answers the card with the gift sent or the reason it was not.
/// </summary>
public class InfocardUI_SendWish : MonoBehaviour
{
    [SerializeField]
    private UILabel m_ItemName;
    [SerializeField]
    private UILabel m_Receiver;

    private uint m_nReceiverID;
    private MallGood m_Good;

    /// <summary>
    /// typeGood holds the good's category of the mall, which the gift is bought from.
    /// </summary>
    public void InitInfo(PlayerCardInfo info, MallGood good, XQHashtable typeGood)
    {
        m_nReceiverID = info.m_nRoleID;
        m_Good = good;
        m_ItemName.text = InfocardUI_EquiptList.ItemName(good.m_nType);
        m_Receiver.text = info.m_strName;
    }

    private void OnClickSendBtn()
    {
        GameMsg_C2S_MallSend msg = new GameMsg_C2S_MallSend();
        msg.m_nFriendID = m_nReceiverID;
        msg.m_Bill.Add(m_Good);
        MainLogic.SendMsg(msg);
        gameObject.SetActive(false);
    }

    private void OnClickCancelBtn()
    {
        gameObject.SetActive(false);
    }
}
