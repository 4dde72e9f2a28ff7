using System.Collections.Generic;
using System.Text;
using UnityEngine;

/// <summary>
/// The chat window (UI_Chat): the lines of all channels, oldest first.
/// </summary>
public class ChatUI_Ctrl : UIWnd
{
    [SerializeField]
    private UILabel m_ChatContent;

    /// <summary>
    /// The chat window while it is shown, else null.
    /// </summary>
    public static ChatUI_Ctrl Singletion { get; private set; }

    public override void OnShowWnd(WndData wndData)
    {
        Singletion = this;
        ShowChatContent();
        base.OnShowWnd(wndData);
    }

    public override void OnHideWnd()
    {
        if (Singletion == this)
        {
            Singletion = null;
        }
        base.OnHideWnd();
    }

    public void ShowChatContent()
    {
        StringBuilder text = new StringBuilder();
        foreach (GameMsg_S2C_Chat chat in ChatData.GetAllChatList())
        {
            if (text.Length > 0)
            {
                text.Append('\n');
            }
            text.Append(ChatData.GetChatText(chat));
        }
        m_ChatContent.text = text.ToString();
    }
}
