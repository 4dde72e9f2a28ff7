/*
 * Auction bid: doEncode writes the item index and then the item id as ushorts, followed by the bid
 * price as a uint.
 */
using System;

public class GameMsg_C2S_RequestAuctionBid : GameMsgBase
{
    public ushort m_ItemIndex = 0;
    public ushort m_ItemID = 0;
    public uint m_BidPrice = 0;

    public GameMsg_C2S_RequestAuctionBid() : base((UInt16)GameMsgType.MSG_C2S_RequestAuctionBid)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddUShort(m_ItemIndex);
        DataOut.AddUShort(m_ItemID);
        DataOut.AddUInt(m_BidPrice);
        return true;
    }
}
