using UnityEngine;

/// <summary>
/// The mall's help panel, with the text the server sent on entering the mall.
/// </summary>
public class UIMall_Help : MonoBehaviour
{
    [SerializeField]
    private UILabel m_lblTitle;

    [SerializeField]
    private UILabel m_lblContent;

    public void SetHelp(string strTitle, string strContent)
    {
        m_lblTitle.text = strTitle;
        m_lblContent.text = strContent;
    }

    void OnClickClose()
    {
        gameObject.SetActive(false);
    }
}
