using UnityEngine;

/// <summary>
/// One entry of the divorce log: when it was and what was said or done.
/// </summary>
public class DivorceUI_ChatItem : MonoBehaviour
{
    [SerializeField] private UILabel m_Time;                                             //时间
    [SerializeField] private UILabel m_Content;                                          //内容
    [SerializeField] private float m_Height = 46f;                                       //条目高度

    /// <summary>
    /// The list has placed this item; the next one goes below it.
    /// </summary>
    public void InitChatItem(DivorceActionInfo actionInfo, DivorceUI_ChatList chatList)
    {
        m_Time.text = GlobalFunc.GetDateTimeByUnsignedInt32From1970(actionInfo.m_ActionDate).ToString("yyyy-MM-dd HH:mm");
        m_Content.text = DivorceData.GetActionText(actionInfo);
        chatList.SetChatItemPos(m_Height);
    }
}
