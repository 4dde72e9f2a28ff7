using UnityEngine;

/// <summary>
/// The small chat box that scene windows carry (studio, rooms).
/// </summary>
public class ChatUI_HSCtrl : MonoBehaviour
{
    /// <summary>
    /// The small chat box while it is active, else null.
    /// </summary>
    public static ChatUI_HSCtrl m_Singletion;

    public ChatUI_SmallChatRecord smallChatRecord;

    public ChatUI_HornChatRecord hornChatRecord;

    void OnEnable()
    {
        m_Singletion = this;
    }

    void OnDisable()
    {
        if (m_Singletion == this)
        {
            m_Singletion = null;
        }
    }
}
