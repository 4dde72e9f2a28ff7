/*
 * Awake registers handlers for the room list reply and for the enter failure, so they are in place
 * before Init sends the list request. The list reply fills rows, and a row click comes back
 * through SelectRoom. SelectRoom either opens the password box with the room id or sends the enter
 * request at once with an empty password. A failure shows a tips box whose text is looked up from
 * the server's error string.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The wedding hall's list of wedding rooms: a room with a password asks for it in the password
/// box first; entering goes to the server, which opens the room (MainLogic enters it) or says why
/// not.
/// </summary>
public class WeddingHallUI_Wedding : MonoBehaviour
{
    [SerializeField]
    private GameObject m_RoomPrefab;

    [SerializeField]
    private Transform m_RoomList;

    [SerializeField]
    private WeddingHallUI_Password m_PasswordUI;

    private List<WeddingHallUI_RoomItem> m_Items = new List<WeddingHallUI_RoomItem>();

    void Awake()
    {
        NetObserver.AddNetMsgProcessor((int)GameMsgCode.ResWeddingRoomList, OnRoomListResponse);
        NetObserver.AddNetMsgProcessor((int)GameMsgCode.ResTryEnterWeddingRoomFail, OnEnterFail);
    }

    public void Init()
    {
        // Hides any password box left open from before, then asks for a fresh list; every call
        // sends a new request.
        m_PasswordUI.gameObject.SetActive(false);
        MainLogic.SendMsg(new GameMsg_C2S_RequestWeddingRoomList());
    }

    public void SelectRoom(WeddingRoomBriefInfo roomInfo)
    {
        if (roomInfo.m_bHasPassword)
        {
            m_PasswordUI.gameObject.SetActive(true);
            m_PasswordUI.InitPwd(roomInfo.m_nRoomID);
        }
        else
        {
            RequestEnterRoom(roomInfo.m_nRoomID, string.Empty);
        }
    }

    public void RequestEnterRoom(uint roomId, string password)
    {
        MainLogic.SendMsg(new GameMsg_C2S_TryEnterWeddingRoom() { m_nRoomId = roomId, m_strPassword = password });
    }

    void OnRoomListResponse(GameMsgBase msg)
    {
        GameMsg_S2C_RequestWeddingRoomListRes result = (GameMsg_S2C_RequestWeddingRoomListRes)msg;
        // Rows past the new list are hidden but kept. Example: with 4 rows, a reply of 2 hides
        // rows 2 and 3, and a later reply of 6 shows them again and creates rows 4 and 5 at -240
        // and -300.
        for (int i = 0; i < result.m_RoomList.Count || i < m_Items.Count; i++)
        {
            if (i == m_Items.Count)
            {
                GameObject obj = (GameObject)Instantiate(m_RoomPrefab);
                obj.transform.parent = m_RoomList;
                obj.transform.localPosition = new Vector3(0f, -i * 60f, 0f);
                m_Items.Add(obj.GetComponent<WeddingHallUI_RoomItem>());
            }
            m_Items[i].gameObject.SetActive(i < result.m_RoomList.Count);
            if (i < result.m_RoomList.Count)
            {
                m_Items[i].SetRoomInfo(result.m_RoomList[i], this);
            }
        }
    }

    void OnEnterFail(GameMsgBase msg)
    {
        GameMsg_S2C_TryEnterWeddingRoomFail errMsg = (GameMsg_S2C_TryEnterWeddingRoomFail)msg;
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(errMsg.m_strError));
    }

    void OnClickCloseBtn()
    {
        // Hides the hall list only; the handlers registered in Awake stay registered.
        gameObject.SetActive(false);
    }
}
