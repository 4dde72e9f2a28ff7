/*
 * Popup of actions for a rank row. ShowOptions stores the chosen entry and places the popup at the
 * row's height, clamped in screen space between a top-left and a bottom-right marker. The scan
 * action asks WeddingHallUI_Control for that couple's info, whose reply opens the blessing card. A
 * click on the block hides the popup.
 */
using UnityEngine;
using GameMessage_Define;

public class WeddingHallUI_RankingOptionList : MonoBehaviour
{
	[SerializeField]
	private Transform m_TopLeftTran;

	[SerializeField]
	private Transform m_BottonRightTran;

	[SerializeField]
	private Transform m_BackgroundTran;

	[SerializeField]
	private Transform m_OptionParentTran;

	[SerializeField]
	private Camera m_FriendListCamera;

    [SerializeField]
    private WeddingHallUI_Control m_control;

    private BlessingRankItemInfo m_CurSelInfo;

    void OnScanClickEvent()
    {
        if (m_CurSelInfo != null)
        {
            gameObject.SetActive(false);
            // The popup hides first, then requests the couple info of the selected entry's couple
            // id.
            m_control.RequestCoupleInfo(m_CurSelInfo.m_nCoupleId);
        }
        else
        {
            Debug.LogError("Current selected SelectedItem is null.");
        }
    }

    public void ShowOptions(Transform targetTran, BlessingRankItemInfo rankInfo)
	{
        m_CurSelInfo = rankInfo;

		gameObject.SetActive(true);
		Vector3 optionSize = m_BackgroundTran.localScale;
		// The background's y scale is fixed at 84. The same value serves as the popup height in
		// the steps below.
		optionSize.y = 84f;
		m_BackgroundTran.localScale = optionSize;
		Vector3 TopLeft = m_FriendListCamera.WorldToScreenPoint(m_TopLeftTran.position);
		Vector3 BottonRight = m_FriendListCamera.WorldToScreenPoint(m_BottonRightTran.position);
		
		Vector3 localPos = targetTran.localPosition;
		localPos.y += optionSize.y;
		// A point one popup height above the row, in world space, used only to measure that height
		// on screen.
		Vector3 worldPos1 = targetTran.parent.TransformPoint(localPos);
		worldPos1.z = 0;
		
		Vector3 worldPos2 = targetTran.position;
		worldPos2.z = 0;
		Vector3 screenPos2 = m_FriendListCamera.WorldToScreenPoint(worldPos2);
		
		// sizeHeight.y is the popup height in screen pixels.
		Vector3 sizeHeight = m_FriendListCamera.WorldToScreenPoint(worldPos1) - screenPos2;

		// Keeps the popup, centered on the row, inside the markers. Example: row at y 500, height
		// 100, top marker 520; then 500 + 50 exceeds 520, so y becomes 470.
		if (screenPos2.y + sizeHeight.y / 2 > TopLeft.y)
		{
			screenPos2.y = TopLeft.y - sizeHeight.y / 2;
		}
		else if (screenPos2.y - sizeHeight.y / 2 < BottonRight.y)
		{
			screenPos2.y = BottonRight.y + sizeHeight.y / 2;
		}

		// The z from WorldToScreenPoint is kept, so the point converts back at the row's depth.
		Vector3 target = m_FriendListCamera.ScreenToWorldPoint(screenPos2);
		
		Vector3 optionPos = m_OptionParentTran.position;
		// Only y moves. The popup keeps its x and z.
		optionPos.y = target.y;
		m_OptionParentTran.position = optionPos;
		
		target = m_OptionParentTran.localPosition;
		// The popup is then raised half its height in local space.
		target.y += optionSize.y / 2;
		m_OptionParentTran.localPosition = target;
	}

	void OnBlockClickEvent()
	{
		// Clicking the blocking area hides the popup without any action.
		gameObject.SetActive(false);
	}
}
