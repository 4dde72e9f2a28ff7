/*
 * Limited-edition purchase: doEncode writes m_ItemIndex and then m_ItemID as ushorts, matching the
 * group-buying purchase layout.
 */
using System;

public class GameMsg_C2S_RequestLimitedEditionBuyItem : GameMsgBase
{
    public ushort m_ItemIndex = 0;
    public ushort m_ItemID = 0;

    public GameMsg_C2S_RequestLimitedEditionBuyItem() : base((UInt16)GameMsgType.MSG_C2S_RequestLimitedEditionBuyItem)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddUShort(m_ItemIndex);
        DataOut.AddUShort(m_ItemID);
        return true;
    }
}
