using UnityEngine;

/// <summary>
/// A row of the studio's player list: the player's name and state (the host is shown as such),
/// and the kick, which the server allows the host alone.
/// </summary>
public class StudioUI_PlayerItem : MonoBehaviour
{
    [SerializeField]
    private UILabel m_NameLabel;

    [SerializeField]
    private UILabel m_StateLabel;

    [SerializeField]
    private StudioUI_InteriorCtrl m_InteriorCtrl;

    private uint m_RoleId = 0;

    public void SetPlayer(StudioPlayerInfo info)
    {
        m_RoleId = info.m_RoleId;
        m_NameLabel.text = info.m_RoleName;
        if (info.m_bHost)
        {
            m_StateLabel.text = SystemTips.GetTipsContent("Studio_PlayerHost");
        }
        else
        {
            m_StateLabel.text = SystemTips.GetTipsContent("Studio_PlayerState_" + ((StudioPlayerState)info.m_State).ToString());
        }
    }

    private void OnClickKick()
    {
        m_InteriorCtrl.RequestKickOutPlayer(m_RoleId);
    }
}
