using UnityEngine;

/// <summary>
/// The mall's search panel: the goods whose name holds the typed text are listed.
/// </summary>
public class UIMall_SearchGoods : MonoBehaviour
{
    [SerializeField]
    private UIMallControl m_MallControl;

    [SerializeField]
    private UIInput m_inputName;

    void OnClickSearch()
    {
        m_MallControl.ProcSearchGoodsName(m_inputName.text);
        gameObject.SetActive(false);
    }

    void OnClickClose()
    {
        gameObject.SetActive(false);
    }
}
