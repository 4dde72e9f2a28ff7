using UnityEngine;

/// <summary>
/// The wedding hall's create panel: the room's name and password go to the server, which opens
/// the room (MainLogic enters it) or says why not (WeddingHallUI_Control.OnCreateFail).
/// </summary>
public class WeddingHallUI_Create : MonoBehaviour
{
    [SerializeField]
    private UIInput m_InputName;

    [SerializeField]
    private UIInput m_InputPwd;

    public void InitCreate()
    {
        m_InputName.text = string.Empty;
        m_InputPwd.text = string.Empty;
    }

    void OnClickConfirmBtn()
    {
        MainLogic.SendMsg(new GameMsg_C2S_RequestCreateWeddingRoom() { m_strRoomName = m_InputName.text, m_strPassword = m_InputPwd.text });
    }

    void OnClickCancelBtn()
    {
        gameObject.SetActive(false);
    }
}
