/*
 * Decodes a draw-configuration sync: an int, a prefixed string, several ushort and uint values,
 * then a counted list of RewardItem entries, all read from DataIn in the fixed order the sender
 * wrote them.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_SyncLuckDrawRes : GameMsgBase
{
    public int m_LuckDrawVersion = 0;
    public string m_strLuckDrawIntro = string.Empty;
    public ushort m_FreeChance = 0;
    public ushort m_CardId = 0;
    public uint m_CardCount = 0;
    public ushort m_CoinId = 0;
    public ushort m_ExchangeId = 0;
    public uint m_LuckDrawResetTime = 0;
    public List<RewardItem> m_LuckDrawItemList = new List<RewardItem>();

    public GameMsg_S2C_SyncLuckDrawRes() : base((UInt16)GameMsgCode.S2CSyncLuckDrawRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SyncLuckDrawRes();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_LuckDrawVersion = DataIn.GetInt();
        m_strLuckDrawIntro = DataIn.GetPerfixString();
        m_FreeChance = DataIn.GetUShort();
        m_CardId = DataIn.GetUShort();
        m_CardCount = DataIn.GetUInt();
        m_CoinId = DataIn.GetUShort();
        m_ExchangeId = DataIn.GetUShort();
        m_LuckDrawResetTime = DataIn.GetUInt();
        // Clearing first means a reused instance holds only this message's items instead of
        // appending them to an older list.
        m_LuckDrawItemList.Clear();
        UInt16 nSize = DataIn.GetUShort();
        // nSize is a ushort, so the list holds at most 65535 items; each RewardItem reads its own
        // fields from DataIn, so the next item starts where the previous one ended.
        for (int i = 0; i < nSize; i++)
        {
            RewardItem item = new RewardItem();
            item.doDecode(DataIn);
            m_LuckDrawItemList.Add(item);
        }
        return true;
    }
}
