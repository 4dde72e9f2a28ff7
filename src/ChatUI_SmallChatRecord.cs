/*
 * Shows the newest chat lines from ChatData in one label, one line per message, and replaces the
 * label's whole text on every refresh.
 */
using System.Collections.Generic;
using System.Text;
using UnityEngine;

/// <summary>
/// The latest chat lines in the small chat box.
/// </summary>
public class ChatUI_SmallChatRecord : MonoBehaviour
{
    public const int s_MaxLineCount = 5;

    [SerializeField]
    private UILabel m_Content;

    public void RefreshSmallWindowList()
    {
        List<GameMsg_S2C_Chat> chats = ChatData.GetAllChatList();
        StringBuilder text = new StringBuilder();
        // Starts at Max(0, count - 5): with 8 chats, indices 3 to 7 show, and with 2 chats both
        // show.
        for (int i = System.Math.Max(0, chats.Count - s_MaxLineCount); i < chats.Count; i++)
        {
            if (text.Length > 0)
            {
                text.Append('\n');
            }
            text.Append(ChatData.GetChatText(chats[i]));
        }
        m_Content.text = text.ToString();
    }
}
