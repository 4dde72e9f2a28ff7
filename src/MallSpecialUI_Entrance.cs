/*
 * Shows the current state of each of the three sale types on the mall entrance and forwards clicks
 * to the controller. The controller opens the chosen panel, and the entrance then hides itself.
 * The back button leaves the mall through the controller.
 */
using UnityEngine;

public class MallSpecialUI_Entrance : MonoBehaviour
{
    [SerializeField]
    private MallSpecialUI_Control m_Control;
    [SerializeField]
    private UILabel m_GroupBuyingState;
    [SerializeField]
    private UILabel m_LimitedEditionState;
    [SerializeField]
    private UILabel m_AuctionState;

    public void SetSpecialMallState()
    {
        // Each state number is turned into a tip key such as "SpecialMall_State_1". The values
        // come from MallSpecialData, which the controller's state reply fills in before calling
        // this.
        m_GroupBuyingState.text = SystemTips.GetTipsContent("SpecialMall_State_" + MallSpecialData.m_GroupBuyingState.ToString());
        m_LimitedEditionState.text = SystemTips.GetTipsContent("SpecialMall_State_" + MallSpecialData.m_LimitedEditionState.ToString());
        m_AuctionState.text = SystemTips.GetTipsContent("SpecialMall_State_" + MallSpecialData.m_AuctionState.ToString());
    }

    private void OnClickGroupBuying()
    {
        m_Control.ShowGroupBuying();
        gameObject.SetActive(false);
    }

    private void OnClickLimitedEdition()
    {
        m_Control.ShowLimitedEdition();
        gameObject.SetActive(false);
    }

    private void OnClickAuction()
    {
        m_Control.ShowAuction();
        gameObject.SetActive(false);
    }

    private void OnClickBackBtn()
    {
        m_Control.QuitSpecialMall();
    }
}
