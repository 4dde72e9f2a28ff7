/*
 * Client piece reward exchange request, written as a single uint reward index.
 */
using System;

public class GameMsg_C2S_ExchangePieceReward : GameMsgBase
{
    public uint m_RewardIndex = 0;

    public GameMsg_C2S_ExchangePieceReward() : base((UInt16)GameMsgType.MSG_C2S_ExchangePieceReward)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddUInt(m_RewardIndex);
        return true;
    }
}
