using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The ranking detail window (UI_RankingDetail), opened with a RankingParam: the ranking's title
/// and column titles, and its rows a page at a time. Clicking a row shows the card of the player
/// of that rank.
/// </summary>
public class UIRankingDetailControl : UIWnd
{
    [SerializeField]
    private UILabel m_Title;
    [SerializeField]
    private Transform m_ColTitles;
    [SerializeField]
    private RankingDetailGrid m_DetailGrid;
    [SerializeField]
    private GameObject m_DetailItemPrefab;

    private RankingParam m_Param;
    private ushort m_nCurPage = 0;
    private ushort m_nTotal = 0;
    private List<CRankingDataInfo> m_Datas = new List<CRankingDataInfo>();

    void Awake()
    {
        NetObserver.AddNetMsgProcessor((int)GameMsgCode.ResGetRankingDatasSuc, OnGetRankingDatas);
    }

    public override void OnShowWnd(WndData wndData)
    {
        if (wndData != null && wndData.ExData is RankingParam)
        {
            m_Param = (RankingParam)wndData.ExData;
            m_Title.text = m_Param.m_strTitle;
            int count = m_ColTitles.childCount < m_Param.m_ColTitleNames.Count ? m_ColTitles.childCount : m_Param.m_ColTitleNames.Count;
            for (int i = 0; i < count; ++i)
            {
                m_ColTitles.GetChild(i).GetComponent<UILabel>().text = m_Param.m_ColTitleNames[i];
            }
            m_DetailGrid.DetailItemPrefab = m_DetailItemPrefab;
            m_nCurPage = 0;
            m_DetailGrid.InitGrid();
            m_DetailGrid.GetComponent<UIOverlappedGrid>().ShowGrid();
            RequestPage(0);
        }
        base.OnShowWnd(wndData);
    }

    /// <summary>
    /// Shows the card of the player at the rank on the current page.
    /// </summary>
    public void ShowPlayers(ushort rank)
    {
        foreach (CRankingDataInfo info in m_Datas)
        {
            if (info.Rank == rank)
            {
                MainLogic.RequestViewInfocard(info.RoleID);
                return;
            }
        }
    }

    /// <summary>
    /// The grid turned to another page, by a drag: the next one to the left, the one before to
    /// the right, comes into the cell it shows.
    /// </summary>
    public void TurnToPage(int page)
    {
        if (page != m_nCurPage)
        {
            RequestPage((ushort)page);
        }
    }

    private void RequestPage(ushort page)
    {
        GameMsg_C2S_GetRankingDatas msg = new GameMsg_C2S_GetRankingDatas();
        msg.m_nTypeId = m_Param.m_nTypeId;
        msg.m_nPage = page;
        msg.m_nPageSize = m_DetailGrid.PageSize;
        MainLogic.SendMsg(msg);
    }

    private void OnGetRankingDatas(GameMsgBase msg)
    {
        GameMsg_S2C_GetRankingDatasSuc datasMsg = (GameMsg_S2C_GetRankingDatasSuc)msg;
        if (datasMsg.m_nTypeId == m_Param.m_nTypeId)
        {
            m_Datas = new List<CRankingDataInfo>(datasMsg.m_Datas);
            m_nTotal = datasMsg.m_nTotal;
            m_nCurPage = datasMsg.m_nCurPage;
            m_DetailGrid.RefreshDetailRankingInfos(m_Datas, m_nTotal, m_nCurPage, false);
        }
    }

    private void OnClickNextPage()
    {
        if ((m_nCurPage + 1) * m_DetailGrid.PageSize < m_nTotal)
        {
            RequestPage((ushort)(m_nCurPage + 1));
        }
    }

    private void OnClickPrevPage()
    {
        if (m_nCurPage > 0)
        {
            RequestPage((ushort)(m_nCurPage - 1));
        }
    }

    private void OnClickCloseBtn()
    {
        UIMgr.HideUI(UIID);
    }
}
