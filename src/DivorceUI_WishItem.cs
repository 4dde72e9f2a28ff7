using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One of the ex's wishes. Clicking it asks the mall for its goods, whose reply opens the gift
/// panel.
/// </summary>
public class DivorceUI_WishItem : MonoBehaviour
{
    [SerializeField] private UILabel m_ItemName;                                         //物品名称

    private ushort m_ItemType = 0;

    public void InitWishItem(ushort itemType)
    {
        m_ItemType = itemType;
        CItemInfo itemData = StaticData.ItemDataMgr.GetByID(itemType);
        m_ItemName.text = (itemData != null ? itemData.m_strName : itemType.ToString());
    }

    private void OnClick()
    {
        List<ushort> idList = new List<ushort>();
        idList.Add(m_ItemType);
        MallUtil.RequestSomeGoods(idList);
        MsgWaitControl.StartWaiting(GameMsgType.MSG_S2C_MallSomeGoodsResult);
    }
}
