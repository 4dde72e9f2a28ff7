/*
 * Sets a quest panel button's caption, enabled state and text color from a quest state, and
 * records that state in m_CurState.
 */
using UnityEngine;

/// <summary>
/// 任务面板接取状态的按钮
/// </summary>
public class QuestUI_StateBtn : MonoBehaviour {

    [SerializeField]
    UILabel m_TxtLabel;
    [SerializeField]
    UIImageButton m_SelfImageButton;

    [SerializeField]
    Color m_EnableColor;
    [SerializeField]
    Color m_DisableColor;

    [HideInInspector]
    public QuestState m_CurState;

    public void SetState(QuestState qState)
    {
        // These defaults, the accept caption on an enabled button, apply to any state not listed
        // below.
        string strText = SystemTips.GetTipsContent("Quest_AcceptQuest");
        m_SelfImageButton.isEnabled = true;
        Color color = m_EnableColor;

        switch(qState)
        {
            // UnAward keeps the button enabled with the prize caption. Doing shows the same
            // caption but disables the button.
            case QuestState.UnAward:
                strText = SystemTips.GetTipsContent("Quest_AcceptPrize");
                break;
            case QuestState.Doing:
                strText = SystemTips.GetTipsContent("Quest_AcceptPrize");
                m_SelfImageButton.isEnabled = false;
                color = m_DisableColor;
                break;
            case QuestState.HaveAward:
                strText = SystemTips.GetTipsContent("Quest_HaveReward");       //已领取
                m_SelfImageButton.isEnabled = false;
                color = m_DisableColor;
                break;
        }

        m_TxtLabel.color = color;
        m_TxtLabel.text = strText;
        m_CurState = qState;
    }
}
