/*
 * Selectable studio-type button: the controller sets its selected flag and highlight, and a click
 * forwards its type and that flag to the controller.
 */
using UnityEngine;

public class StudioUI_CreateItem : MonoBehaviour
{
    [SerializeField]
    GameObject m_Select;


    [SerializeField]
    StudioType m_Type;
    [SerializeField]
	StudioUI_CreateCtrl m_CrateCtrl;

    /// <summary>
    /// Mirrors whether m_Select is shown; only SetState changes it.
    /// </summary>
    bool m_bActive = false;

	// Use this for initialization
	void Start () 
    {
	}

    public void SetState(bool active)
    {
        m_bActive = active;
        m_Select.SetActive(m_bActive);
    }
    private void OnBtnClickEvent()
    {
        if (m_CrateCtrl != null)
        {
			m_CrateCtrl.OnItemClickEvent(m_Type, m_bActive);
        }
    }

    public StudioType GetStudioType()
    {
        return m_Type;
    }
}
