/*
 * Shows the constellation lobby's remaining open time and exposes the shown instance statically.
 * OnShowWnd registers itself and fills the label before the base show runs. OnHideWnd clears the
 * registration only while it still refers to this instance.
 */
using UnityEngine;

/// <summary>
/// 星座配对大厅界面
/// </summary>
public class ConstellationUI_Control : UIWnd
{
    private static ConstellationUI_Control s_ConstellationControl = null;

    [SerializeField]
    private UILabel m_LeftOpenTime;

    /// <summary>
    /// The window while it is showing, else null.
    /// </summary>
    public static ConstellationUI_Control ConstellationControl
    {
        get { return s_ConstellationControl; }
    }

    public override void OnShowWnd(WndData wndData)
    {
        s_ConstellationControl = this;
        ShowTime();
        base.OnShowWnd(wndData);
    }

    public override void OnHideWnd()
    {
        if (s_ConstellationControl == this)
        {
            s_ConstellationControl = null;
        }
        base.OnHideWnd();
    }

    public void ShowTime()
    {
        int times = (int)ConstellationLobbyData.LeftOpenTime;
        // Splits seconds into fields: 3725 gives 1 hour, 2 minutes and 5 seconds, shown as 01, 02,
        // 05. Hours are not wrapped, so 90000 shows 25.
        int hours = times / 3600;
        int minutes = (times % 3600) / 60;
        int seconds = times % 60;
        m_LeftOpenTime.text = SystemTips.GetTipsContent("Constellation_LeftOpenTime", string.Empty,
            hours.ToString("D2"), minutes.ToString("D2"), seconds.ToString("D2"));
    }
}
