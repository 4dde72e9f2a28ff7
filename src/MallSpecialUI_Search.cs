using UnityEngine;

/// <summary>
/// The keyword search of the special mall's sections: the section that opened it gets the typed
/// keywords.
/// </summary>
public class MallSpecialUI_Search : MonoBehaviour
{
    [SerializeField]
    private MallSpecialUI_Control m_Control;
    [SerializeField]
    private UIInput m_Input;

    private MallSpecialSearchType m_SearchType = MallSpecialSearchType.None;

    public void InitSearch(MallSpecialSearchType searchType)
    {
        m_SearchType = searchType;
        m_Input.text = string.Empty;
    }

    /// <summary>
    /// The keywords go as typed, empty too. The section that opened the search is the one open
    /// under the mall window.
    /// </summary>
    private void OnClickSearchBtn()
    {
        if (m_SearchType == MallSpecialSearchType.GroupBuying)
        {
            m_Control.GetComponentInChildren<MallSpecialUI_GroupBuying>().RequestSearchItem(m_Input.text);
        }
        else if (m_SearchType == MallSpecialSearchType.LimitedEdition)
        {
            m_Control.GetComponentInChildren<MallSpecialUI_LimitedEdition>().RequestSearchItem(m_Input.text);
        }
        else if (m_SearchType == MallSpecialSearchType.Auction)
        {
            m_Control.GetComponentInChildren<MallSpecialUI_Auction>().RequestSearchItem(m_Input.text);
        }
    }

    private void OnClickCloseBtn()
    {
        gameObject.SetActive(false);
    }
}
