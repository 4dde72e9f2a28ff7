using UnityEngine;

/// <summary>
/// The lantern world's window (UI_LanternWorld): the section list with its pictures, and the
/// pieces, star dust and star rewards as panels that its buttons open and their own close buttons
/// close.
/// </summary>
public class LanternWorldUI_Control : UIWnd
{
    [SerializeField]
    private LanternSection m_LanternSection;
    [SerializeField]
    private LanternPictureList m_PictureList;
    [SerializeField]
    private LanternPiece m_LanternPiece;
    [SerializeField]
    private LanternStarDust m_StarDust;
    [SerializeField]
    private LanternStarReward m_StarReward;
    [SerializeField]
    private PersonalBoard_Control m_PersonalBoard;

    public override void OnAwake()
    {
        NetObserver.AddNetMsgProcessor((int)GameMsgCode.ResExchangePieceRewardSuc, OnExchangePieceRewardSuc);
        NetObserver.AddNetMsgProcessor((int)GameMsgCode.ResGetStarRewardSuc, OnGetStarRewardSuc);
        m_LanternPiece.gameObject.SetActive(false);
        m_StarDust.gameObject.SetActive(false);
        m_StarReward.gameObject.SetActive(false);
    }

    public override void OnShowWnd(WndData wndData)
    {
        m_LanternSection.InitSectionList(LanternData.m_IsChooseMainPlot, m_PictureList);
        base.OnShowWnd(wndData);
    }

    private void OnClickPieceBtn()
    {
        m_LanternPiece.gameObject.SetActive(true);
        m_LanternPiece.StartCoroutine(m_LanternPiece.InitPieceList());
    }

    private void OnClickStarDustBtn()
    {
        m_StarDust.gameObject.SetActive(true);
        m_StarDust.SetRubGuide();
    }

    /// <summary>
    /// The strip opens at the first reward not yet taken, or at the last when all are.
    /// </summary>
    private void OnClickStarRewardBtn()
    {
        byte index = 0;
        foreach (LanternStarRewardInfo info in LanternData.m_StarRewardList)
        {
            index = info.m_RewardIndex;
            if (!info.m_HasGained)
            {
                break;
            }
        }
        m_StarReward.gameObject.SetActive(true);
        m_StarReward.InitRewardList(index);
        m_StarReward.ResetRewardInfo(index);
    }

    /// <summary>
    /// MainLogic has already stored the pieces left.
    /// </summary>
    private void OnExchangePieceRewardSuc(GameMsgBase msg)
    {
        m_LanternPiece.RefreshPieceList();
    }

    /// <summary>
    /// MainLogic has already marked the reward taken.
    /// </summary>
    private void OnGetStarRewardSuc(GameMsgBase msg)
    {
        m_StarReward.ResetRewardInfo(((GameMsg_S2C_GetStarRewardSuc)msg).m_RewardIndex);
    }
}
