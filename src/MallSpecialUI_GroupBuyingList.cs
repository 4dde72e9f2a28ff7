using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The group-buying pages: units cloned from the unit template, stacked in one place; the current
/// one shows its page, and turning the page moves to the next unit with the page before or after.
/// </summary>
public class MallSpecialUI_GroupBuyingList : MonoBehaviour
{
    [SerializeField]
    private GameObject m_UnitPrefab;

    private List<MallSpecialUI_GroupBuyingUnit> m_Units = new List<MallSpecialUI_GroupBuyingUnit>();
    private int m_CurIndex = 0;
    private bool m_HasInit = false;

    public bool HasInit
    {
        get { return m_HasInit; }
    }

    /// <summary>
    /// Replaces the units with nPage new ones; the first shows and asks for the first page.
    /// </summary>
    public void ReinitList(int nPage)
    {
        // Hidden at once, so the old units let go of the search before the new one asks.
        foreach (MallSpecialUI_GroupBuyingUnit unit in m_Units)
        {
            unit.gameObject.SetActive(false);
            Destroy(unit.gameObject);
        }
        m_Units.Clear();
        for (int i = 0; i < nPage; i++)
        {
            GameObject go = (GameObject)Instantiate(m_UnitPrefab);
            go.transform.parent = transform;
            go.SetActive(false);
            m_Units.Add(go.GetComponent<MallSpecialUI_GroupBuyingUnit>());
        }
        m_CurIndex = 0;
        m_HasInit = true;
        m_Units[m_CurIndex].gameObject.SetActive(true);
        RefreshCurrent();
    }

    /// <summary>
    /// The current unit asks for its page again.
    /// </summary>
    public void RefreshCurrent()
    {
        m_Units[m_CurIndex].RequestPage();
    }

    private void OnClickPrevBtn()
    {
        TurnPage(-1);
    }

    private void OnClickNextBtn()
    {
        TurnPage(1);
    }

    /// <summary>
    /// Before the first page nothing turns; past the last, the server answers with its last page.
    /// </summary>
    private void TurnPage(int step)
    {
        int page = m_Units[m_CurIndex].GroupBuyingPage + step;
        if (page < 0)
        {
            return;
        }
        m_Units[m_CurIndex].gameObject.SetActive(false);
        m_CurIndex = (m_CurIndex + 1) % m_Units.Count;
        m_Units[m_CurIndex].GroupBuyingPage = page;
        m_Units[m_CurIndex].gameObject.SetActive(true);
        RefreshCurrent();
    }
}
