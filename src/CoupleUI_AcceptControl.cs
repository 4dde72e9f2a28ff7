using UnityEngine;

/// <summary>
/// A couple request from another player (UI_Couple_Accept, opened from the message box with its
/// CoupleApplyData). Refusing goes through the refuse dialog, which asks for a reason.
/// </summary>
public class CoupleUI_AcceptControl : UIWnd
{
    [SerializeField] private UILabel m_ApplyContent;                                     //申请内容
    [SerializeField] private CoupleUI_AcceptRefuse m_Refuse;                             //拒绝界面

    private CoupleApplyData m_ApplyData = new CoupleApplyData();

    public override void OnShowWnd(WndData wndData)
    {
        if (wndData.ExData is CoupleApplyData)
        {
            m_ApplyData = (CoupleApplyData)wndData.ExData;
        }
        m_ApplyContent.text = SystemTips.GetTipsContent("Couple_ApplyContent", "", m_ApplyData.m_RoleName);
        m_Refuse.gameObject.SetActive(false);

        base.OnShowWnd(wndData);
    }

    /// <summary>
    /// The refusal with its reason goes to the applicant, and the request is done with.
    /// </summary>
    public void RequestRefuse(string reason)
    {
        GameMsg_C2S_RefuseCoupleApply msg = new GameMsg_C2S_RefuseCoupleApply();
        msg.m_RoleId = m_ApplyData.m_RoleId;
        msg.m_Reason = reason;
        MainLogic.SendMsg(msg);

        UIMgr.HideUI(UIID);
    }

    private void OnClickRefuseBtn()
    {
        m_Refuse.gameObject.SetActive(true);
        m_Refuse.InitRefuseInfo(m_ApplyData.m_RoleName);
    }

    private void OnClickCloseBtn()
    {
        UIMgr.HideUI(UIID);
    }
}
