using UnityEngine;

/// <summary>
/// The card's information page: level, signature, dance group and couple of the card's player.
/// Clicking the dance group shows the group's info.
/// </summary>
public class InfocardUI_Infomation : MonoBehaviour
{
    [SerializeField]
    private InfocardUI_Control m_Control;
    [SerializeField]
    private UILabel m_Level;
    [SerializeField]
    private UILabel m_Signature;
    [SerializeField]
    private UILabel m_DanceGroup;
    [SerializeField]
    private UILabel m_Couple;
    [SerializeField]
    private UITexture m_Photo;

    private uint m_nDanceGroupID = 0;

    public void InitInfo(PlayerCardInfo info)
    {
        m_Level.text = "Lv " + info.m_nLevel;
        m_Signature.text = info.m_strSignature;
        m_DanceGroup.text = info.m_strDanceGroupName;
        m_Couple.text = info.m_strCoupleName;
        m_nDanceGroupID = info.m_nDanceGroupID;
        m_Photo.mainTexture = UIWndLoader.GetTexture(PhotoName(info.m_nRoleID));
    }

    /// <summary>
    /// The player's photo is let go when the card closes.
    /// </summary>
    public void ReleaseImage(uint roleId)
    {
        m_Photo.mainTexture = null;
        UIWndLoader.ReleaseTexture(PhotoName(roleId));
    }

    private static string PhotoName(uint roleId)
    {
        return "Photo_" + roleId;
    }

    /// <summary>
    /// A player without a dance group has none to show.
    /// </summary>
    private void OnClickDanceGroup()
    {
        if (m_nDanceGroupID != 0)
        {
            m_Control.RequestShowDanceGroup(m_nDanceGroupID);
        }
    }
}
