/*
 * Wraps the rank grid for the hall. ReinitList builds the grid once and marks it initialized, so
 * later hall shows only refresh the current cell. The Loading setter shows or hides both the
 * spinner and a blocking collider together. The option list is handed out to rows through
 * GetOptionList.
 */
using UnityEngine;
using GameMessage_Define;

public class WeddingHallUI_RankingList : MonoBehaviour
{
    [SerializeField]
    private UIOverlappedGrid m_RankGrid;

    [SerializeField]
    private UISprite m_LoadingAni;

    [SerializeField]
    private BoxCollider m_LoadingBlock;

    [SerializeField]
    private WeddingHallUI_RankingOptionList m_OptionList;

    private bool m_bHasInit = false;
    private bool m_bLoading = false;

    public bool HasInit
    {
        get { return m_bHasInit; }
        set { m_bHasInit = value; }
    }

    public bool Loading
    {
        set
        {
            m_bLoading = value;
            m_LoadingAni.gameObject.SetActive(m_bLoading);
            m_LoadingBlock.gameObject.SetActive(m_bLoading);
        }
    }

    /// <summary>
    /// The grid built by the hall's first show starts showing its first page; the row options
    /// wait for a row's click.
    /// </summary>
    void Start()
    {
        m_OptionList.gameObject.SetActive(false);
        ShowList();
    }

    public void ReinitList(int nPage)
    {
        // Flagged before the grid is built, so WeddingHallUI_Control.RefreshRank takes the refresh
        // path on every later show.
        m_bHasInit = true;
        m_RankGrid.InitGrid(nPage);
    }

    public void ShowList()
    {
        m_RankGrid.ShowGrid();
    }

    public void RefreshCurrent()
    {
        m_RankGrid.RefreshCell();
    }

    public WeddingHallUI_RankingOptionList GetOptionList()
    {
        return m_OptionList;
    }
}
