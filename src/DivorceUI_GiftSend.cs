using UnityEngine;

/// <summary>
/// Sends the chosen good to the ex as a divorce gift.
/// </summary>
public class DivorceUI_GiftSend : MonoBehaviour
{
    [SerializeField] private UILabel m_GoodName;                                         //商品名称

    private uint m_TargetId = 0;
    private MallGood m_Good = null;

    /// <summary>
    /// goodMap holds the goods of the good's kind that the mall sells; the gift is the good itself.
    /// </summary>
    public void InitInfo(uint targetId, MallGood good, XQHashtable goodMap)
    {
        m_TargetId = targetId;
        m_Good = good;
        CItemInfo itemData = StaticData.ItemDataMgr.GetByID(good.m_nType);
        m_GoodName.text = (itemData != null ? itemData.m_strName : good.m_nType.ToString());
    }

    private void OnClickSendGiftBtn()
    {
        GameMsg_C2S_DivorceSendGift msg = new GameMsg_C2S_DivorceSendGift();
        msg.m_TargetId = m_TargetId;
        msg.m_GoodType = m_Good.m_nType;
        MainLogic.SendMsg(msg);
        MsgWaitControl.StartWaiting(GameMsgType.MSG_S2C_DivorceSendGiftSuc, GameMsgType.MSG_S2C_DivorceSendGiftFail);
    }

    private void OnClickCloseSendBtn()
    {
        gameObject.SetActive(false);
    }
}
