using System;

/// <summary>
/// The recruit window (UI_Recruit): the reward panel of the kind its opener hands it (a
/// RecruitRewardType or its number; the accumulated rewards without one). A reward taken while it
/// is open shows as taken.
/// </summary>
public class RecruitUI_Control : UIWnd
{
    [UnityEngine.SerializeField]
    private RecruitUI_RewardCtrl m_RewardCtrl;

    void Start()
    {
        NetObserver.AddNetMsgProcessor((int)GameMsgCode.ResGetInvitationInviterRewardSuc, OnGetRewardSuc);
    }

    public override void OnShowWnd(WndData wndData)
    {
        RecruitRewardType rewardType = RecruitRewardType.Accumulate;
        if (wndData != null && wndData.ExData != null)
        {
            rewardType = (RecruitRewardType)Convert.ToInt32(wndData.ExData);
        }
        m_RewardCtrl.gameObject.SetActive(true);
        m_RewardCtrl.InitRewards(rewardType);
        base.OnShowWnd(wndData);
    }

    private void OnGetRewardSuc(GameMsgBase msg)
    {
        GameMsg_S2C_GetInvitationInviterRewardSuc result = (GameMsg_S2C_GetInvitationInviterRewardSuc)msg;
        m_RewardCtrl.RefreshReward(RecruitRewardType.Accumulate, result.m_nLevel);
    }
}
