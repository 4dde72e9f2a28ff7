using UnityEngine;

/// <summary>
/// The activity center (UI_ActivityCenter): its studio share page is built from the share activity
/// the server last sent, each time the center opens.
/// </summary>
public class ActivityCenterUI_Control : UIWnd
{
    [SerializeField]
    private ShareUI_StudioRewordControl m_StudioShareReward;

    public override void OnShowWnd(WndData wndData)
    {
        m_StudioShareReward.InitChargeReward(true);
        base.OnShowWnd(wndData);
    }
}
