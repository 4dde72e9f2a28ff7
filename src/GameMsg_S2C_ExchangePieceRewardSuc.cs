/*
 * Decodes a successful piece-reward exchange: an unsigned reward index followed by a signed piece
 * count.
 */
using System;

public class GameMsg_S2C_ExchangePieceRewardSuc : GameMsgBase
{
    public uint m_RewardIndex = 0;
    public int m_PieceCount = 0;

    public GameMsg_S2C_ExchangePieceRewardSuc() : base((UInt16)GameMsgCode.ResExchangePieceRewardSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ExchangePieceRewardSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // Read order must match the sender, since swapping these two reads would misread both
        // values.
        m_RewardIndex = DataIn.GetUInt();
        m_PieceCount = DataIn.GetInt();
        return true;
    }
}
