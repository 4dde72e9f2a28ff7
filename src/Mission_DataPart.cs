/*
 * Shows one mission's title, description, conditions, progress bar and reward button state. It
 * scrolls both text panels back to 1.0 on every call, and fills each widget only if it is
 * assigned.
 */
using UnityEngine;


public class Mission_DataPart : MonoBehaviour
{
	#region UI
	[SerializeField] private	UILabel			m_txtTitle;
	[SerializeField] private	UILabel			m_txtDescription;
	[SerializeField] private	UILabel			m_txtConditions;
	[SerializeField] private	UIRoundCornerProcessBar m_ProcessBar;
    [SerializeField]
    private QuestUI_StateBtn m_btnReward;

    [SerializeField]
    private UIDraggablePanel m_DesPanel;
    [SerializeField]
    private UIDraggablePanel m_ConPanel;
	#endregion UI


	/// <summary>
	/// nRate goes straight to the progress bar's CurValue; Mission_Ctrl sends a value from 0 to 1.
	/// </summary>
	public void					Set_DataPart(
			string strTitle,
			string strDescription,
			string strConditions,
			float nRate,
			QuestState questState)
	{
        if (m_DesPanel != null)
        {
            m_DesPanel.Scroll(1.0f);
        }

        if (m_ConPanel != null)
        {
            m_ConPanel.Scroll(1.0f);
        }

		if (m_txtTitle != null)
		{
	        m_txtTitle.text = strTitle;
		}
		if (m_txtDescription != null)
		{
	        m_txtDescription.text = strDescription;
		}
		if (m_txtConditions != null)
		{
	        m_txtConditions.text = strConditions;
		}
		if (m_btnReward != null)
		{
			m_btnReward.SetState(questState);
		}
		if (m_ProcessBar != null)
		{
	        m_ProcessBar.CurValue = nRate;
		}
		return;
	}
}
