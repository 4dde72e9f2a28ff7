/*
 * Fills one row's labels from a WeddingRoomBriefInfo and shows the lock sprite only for rooms with
 * a password. It keeps that info and the owning list so that a click passes the room back to
 * WeddingHallUI_Wedding.SelectRoom.
 */
using UnityEngine;

/// <summary>
/// A row of the wedding room list; a click on it enters the room.
/// </summary>
public class WeddingHallUI_RoomItem : MonoBehaviour
{
    [SerializeField]
    private UILabel m_RoomName;

    [SerializeField]
    private UILabel m_GroomName;

    [SerializeField]
    private UILabel m_BrideName;

    [SerializeField]
    private UISprite m_LockSprite;

    private WeddingRoomBriefInfo m_RoomInfo;
    private WeddingHallUI_Wedding m_Wedding;

    public void SetRoomInfo(WeddingRoomBriefInfo roomInfo, WeddingHallUI_Wedding wedding)
    {
        m_RoomInfo = roomInfo;
        m_Wedding = wedding;
        m_RoomName.text = roomInfo.m_strRoomName;
        m_GroomName.text = roomInfo.m_strGroomName;
        m_BrideName.text = roomInfo.m_strBrideName;
        m_LockSprite.gameObject.SetActive(roomInfo.m_bHasPassword);
    }

    void OnClick()
    {
        // SetRoomInfo must have run before a click; until then m_Wedding and m_RoomInfo are null.
        m_Wedding.SelectRoom(m_RoomInfo);
    }
}
