using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The cart's panel for the goods to go between friends: the present panel's button sends them to
/// a friend at the player's cost (OnClickPresent), the ask-for panel's asks a friend to buy them
/// for the player (OnClickAskFor). The friend is typed by name and must be in the friend list.
/// </summary>
public class GoodsPresent : MonoBehaviour
{
    [SerializeField]
    private UILabel m_lblGoods;

    [SerializeField]
    private UILabel m_lblTotalPrice;

    [SerializeField]
    private UISprite m_iconMB;

    [SerializeField]
    private UISprite m_iconMBbind;

    [SerializeField]
    private UISprite m_iconGlodCoin;

    [SerializeField]
    private UIInput m_inputFriend;

    [SerializeField]
    private UIInput m_inputWords;

    private List<MallGood> m_Goods = new List<MallGood>();

    public void Activate()
    {
        gameObject.SetActive(true);
    }

    public IEnumerator InitGoods(Dictionary<ushort, MallGood> goods, CartUnit.GoodsPrice totalPrice)
    {
        m_Goods = new List<MallGood>(goods.Values);

        List<string> names = new List<string>();
        foreach (MallGood good in m_Goods)
        {
            names.Add(good.m_ItemInfo.m_strName);
        }
        m_lblGoods.text = string.Join(SystemTips.GetTipsContent("All_Comma"), names.ToArray());
        totalPrice.ToText(m_lblTotalPrice, m_lblTotalPrice.font, m_iconMB, m_iconMBbind, m_iconGlodCoin, 1f);
        yield break;
    }

    /// <summary>
    /// The server took the request: the panel empties and closes.
    /// </summary>
    public void SendResult()
    {
        m_inputFriend.text = string.Empty;
        m_inputWords.text = string.Empty;
        gameObject.SetActive(false);
    }

    void OnClickPresent()
    {
        GameMsg_C2S_MallSend msg = new GameMsg_C2S_MallSend();
        if (FillRequest(out msg.m_nFriendID, out msg.m_strWords, out msg.m_Bill))
        {
            MainLogic.SendMsg(msg);
        }
    }

    void OnClickAskFor()
    {
        GameMsg_C2S_MallAskFor msg = new GameMsg_C2S_MallAskFor();
        if (FillRequest(out msg.m_nFriendID, out msg.m_strWords, out msg.m_Bill))
        {
            MainLogic.SendMsg(msg);
        }
    }

    void OnClickCancel()
    {
        gameObject.SetActive(false);
    }

    /// <summary>
    /// False, with the reason shown, when there are no goods or the name is not a friend's.
    /// </summary>
    private bool FillRequest(out uint nFriendID, out string strWords, out GoodsBill bill)
    {
        nFriendID = 0;
        strWords = m_inputWords.text;
        bill = new GoodsBill();
        if (m_Goods.Count == 0)
        {
            TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent("Goods_EmptyCart"));
            return false;
        }

        string name = m_inputFriend.text.Trim();
        FriendInfo friend = FriendData.m_FriendList.Find(f => f.m_strRoleName == name);
        if (friend == null)
        {
            TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent("Goods_Present_NotFriend", string.Empty, name));
            return false;
        }

        nFriendID = friend.m_nRoleID;
        foreach (MallGood good in m_Goods)
        {
            bill.Add(good);
        }
        return true;
    }
}
