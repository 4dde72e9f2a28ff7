/*
 * Decodes festival bless info: the bless value, then a counted list of bytes recording rewards
 * already got.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_GetFestivalBlessInfoSuc : GameMsgBase
{
    public uint m_nBlessValue = 0;
    public List<byte> m_RewardGot = new List<byte>();

    public GameMsg_S2C_GetFestivalBlessInfoSuc() : base((UInt16)GameMsgCode.GetFestivalBlessInfoSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetFestivalBlessInfoSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nBlessValue = DataIn.GetUInt();
        m_RewardGot.Clear();
        // The list is cleared before refill. For example, a count of 2 reads exactly two bytes.
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            m_RewardGot.Add(DataIn.GetByte());
        }
        return true;
    }
}
