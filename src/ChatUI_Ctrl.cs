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

    [SerializeField]
    private UILabel m_InputTarget;

    private ChatWndParam m_InputParam;

    /// <summary>
    /// Where the next line goes: its channel and, for a private line, its role.
    /// </summary>
    public ChatWndParam InputParam
    {
        get { return m_InputParam; }
    }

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

    /// <summary>
    /// The next line goes to the param's channel and role, whose name the input shows.
    /// </summary>
    public void SetInputText(ChatWndParam param)
    {
        m_InputParam = param;
        m_InputTarget.text = param.m_Name;
    }
}
