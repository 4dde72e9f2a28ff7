using UnityEngine;

/// <summary>
/// Shows the main player's whole body beside the open information panel, in the rectangle between
/// the two corners, and lets it be turned by dragging.
/// </summary>
public class PersonalBoard_ShowBodyCtrl : MonoBehaviour
{
    [SerializeField]
    private Transform m_ShowRectTL;
    [SerializeField]
    private Transform m_ShowRectBR;
    [SerializeField]
    private Camera m_ShowCamera;
    [SerializeField]
    private PlayerScrutinizeControl m_ScrutinizeControl;

    private bool m_bShowing = false;

    public bool IsShowing
    {
        get { return m_bShowing; }
    }

    public void ShowPlayer(bool show)
    {
        m_bShowing = show && NewPlayer.MainPlayer != null;
        if (m_bShowing)
        {
            NewPlayer.MainPlayer.CreateUIRoleCamera(m_ShowRectTL.position, m_ShowRectBR.position, m_ShowCamera);
        }
        else if (NewPlayer.MainPlayer != null)
        {
            NewPlayer.MainPlayer.DestroyUIRoleCamera();
        }
        SetPlayerScrutinizeControl(m_bShowing);
    }

    /// <summary>
    /// Dragging turns the main player only while enabled.
    /// </summary>
    public void SetPlayerScrutinizeControl(bool enable)
    {
        m_ScrutinizeControl.gameObject.SetActive(enable);
        m_ScrutinizeControl.TargetPlayer = enable ? NewPlayer.MainPlayer : null;
    }
}
