/*
 * Decodes a bool flag followed by a ushort-counted list of RewardItemElem entries; the flag must
 * be read first because the count follows it in the buffer.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_SyncRecompenstateData : GameMsgBase
{
    public bool m_bCanGet = false;
    public List<RewardItemElem> m_listRewards = new List<RewardItemElem>();

    public GameMsg_S2C_SyncRecompenstateData() : base((UInt16)GameMsgCode.SyncRecompenstateData)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SyncRecompenstateData();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_bCanGet = DataIn.GetBool();
        // Emptying the list before reading keeps a reused instance from mixing old and new
        // rewards; a count of zero yields an empty list.
        m_listRewards.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            RewardItemElem item = new RewardItemElem();
            item.doDecode(DataIn);
            m_listRewards.Add(item);
        }
        return true;
    }
}
