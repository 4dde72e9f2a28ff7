using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The latest horn line (a line shouted to the whole server, the Global channel) in the small chat
/// box.
/// </summary>
public class ChatUI_HornChatRecord : MonoBehaviour
{
    [SerializeField]
    private UILabel m_Content;

    public void RefreshHornWindowList()
    {
        List<GameMsg_S2C_Chat> chats = ChatData.GetChatList(ChatChannel.Global);
        m_Content.text = chats.Count > 0 ? ChatData.GetChatText(chats[chats.Count - 1]) : string.Empty;
    }
}
