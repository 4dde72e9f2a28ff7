/*
 * Password prompt for entering a wedding room. InitPwd stores the room id and clears the input.
 * Confirm forwards the text to WeddingHallUI_Wedding.RequestEnterRoom and closes only when
 * GlobalFunc.HasChinese rejects nothing. Otherwise a tip box is shown and the prompt stays open.
 */
using UnityEngine;

public class WeddingHallUI_Password : MonoBehaviour
{
	[SerializeField]
	private WeddingHallUI_Wedding m_Wedding;

    [SerializeField]
    private UIInput m_InputPwd;
    
    private uint m_RoomId;

    public void InitPwd(uint roomId)
    {
        m_RoomId = roomId;
        m_InputPwd.text = string.Empty;
    }

    void OnClickConfirmBtn()
    {
        if (!GlobalFunc.HasChinese(m_InputPwd.text))
        {
            m_Wedding.RequestEnterRoom(m_RoomId, m_InputPwd.text);
            gameObject.SetActive(false);
        }
        else
        {
            string tips = SystemTips.GetTipsContent("Login_RegChinesePwd");
            TipsBoxControl.ShowOKTipsBox(tips);
        }
    }

    void OnClickCancelBtn()
    {
        gameObject.SetActive(false);
    }
}
