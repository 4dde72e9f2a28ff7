/*
 * Decodes the special mall state. For each of group buying, limited edition and auction it reads a
 * state byte and a uint CD. A title string follows the group buying pair, and a rule string
 * follows the auction pair.
 */
using System;

public class GameMsg_S2C_RequestSpecialMallStateRes : GameMsgBase
{
    public byte m_GroupBuyingState = 0;
    public uint m_GroupBuyingCD = 0;
    public string m_GroupBuyingTitle = string.Empty;
    public byte m_LimitedEditionState = 0;
    public uint m_LimitedEditionCD = 0;
    public byte m_AuctionState = 0;
    public uint m_AuctionCD = 0;
    public string m_AuctionRule = string.Empty;

    public GameMsg_S2C_RequestSpecialMallStateRes() : base((UInt16)GameMsgCode.ResSpecialMallState)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestSpecialMallStateRes();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_GroupBuyingState = DataIn.GetByte();
        m_GroupBuyingCD = DataIn.GetUInt();
        // The title sits between the group buying CD and the limited edition state, so reordering
        // these reads misaligns everything after them.
        m_GroupBuyingTitle = DataIn.GetPerfixString();
        m_LimitedEditionState = DataIn.GetByte();
        m_LimitedEditionCD = DataIn.GetUInt();
        m_AuctionState = DataIn.GetByte();
        m_AuctionCD = DataIn.GetUInt();
        m_AuctionRule = DataIn.GetPerfixString();
        return true;
    }
}
