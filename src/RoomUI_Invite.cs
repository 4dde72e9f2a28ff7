using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The invite panel of a room or a studio: a checkbox for each friend that may be invited. The
/// invite button hands the role IDs checked and the kind of invitation to the window's
/// RequestInvite.
/// </summary>
public class RoomUI_Invite : MonoBehaviour
{
    [SerializeField]
    private GameObject m_FriendPrefab;

    [SerializeField]
    private float m_RowHeight = 60f;

    private List<FriendInfo> m_Friends = new List<FriendInfo>();
    private InviteeType m_InviteType = InviteeType.Room;
    private List<UICheckbox> m_Rows = new List<UICheckbox>();

    public void ResetInviteFriendList(List<FriendInfo> friends, InviteeType type)
    {
        m_Friends = friends;
        m_InviteType = type;
    }

    /// <summary>
    /// A row for each friend, none checked; rows left over hide.
    /// </summary>
    public void InitInvite()
    {
        for (int i = 0; i < m_Friends.Count; i++)
        {
            if (i == m_Rows.Count)
            {
                GameObject row = (GameObject)Instantiate(m_FriendPrefab);
                row.transform.parent = transform;
                row.transform.localPosition = new Vector3(0f, -i * m_RowHeight, 0f);
                m_Rows.Add(row.GetComponent<UICheckbox>());
            }
            m_Rows[i].gameObject.SetActive(true);
            m_Rows[i].isChecked = false;
            m_Rows[i].GetComponent<UILabel>().text = m_Friends[i].m_strRoleName;
        }
        for (int i = m_Friends.Count; i < m_Rows.Count; i++)
        {
            m_Rows[i].gameObject.SetActive(false);
        }
    }

    private void OnClickInvite()
    {
        List<uint> roleIds = new List<uint>();
        for (int i = 0; i < m_Friends.Count; i++)
        {
            if (m_Rows[i].isChecked)
            {
                roleIds.Add(m_Friends[i].m_nRoleID);
            }
        }
        if (roleIds.Count > 0)
        {
            SendMessageUpwards("RequestInvite", new object[] { roleIds, (byte)m_InviteType }, SendMessageOptions.RequireReceiver);
        }
    }

    private void OnClickClose()
    {
        gameObject.SetActive(false);
    }
}
