/*
 * Decodes a server reply holding an egg ID and its rewards. doDecode reads the uint ID, then a
 * UInt16 count, then that many RewardItemElem entries, each decoding itself from the shared
 * buffer, so the read order must match the sender's.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_QueryTimeEggReward : GameMsgBase
{
    public uint m_nEggID = 0;
    public List<RewardItemElem> m_RewardList = new List<RewardItemElem>();

    public GameMsg_S2C_QueryTimeEggReward() : base((UInt16)GameMsgCode.ResQueryTimeEggReward)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_QueryTimeEggReward();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nEggID = DataIn.GetUInt();
        // Clearing first keeps a reused message from holding rewards left over from an earlier
        // decode.
        m_RewardList.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            RewardItemElem item = new RewardItemElem();
            item.doDecode(DataIn);
            m_RewardList.Add(item);
        }
        return true;
    }
}
