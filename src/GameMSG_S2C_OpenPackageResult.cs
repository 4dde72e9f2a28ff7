/*
 * Decodes a package-opening result as an error text, an int money amount and a counted reward
 * list, in that order.
 */
using System;
using System.Collections.Generic;

public class GameMSG_S2C_OpenPackageResult : GameMsgBase
{
    public string m_strError = string.Empty;
    public int m_nMoney = 0;
    public List<RewardItemElem> m_RewardList = new List<RewardItemElem>();

    public GameMSG_S2C_OpenPackageResult() : base((UInt16)GameMsgCode.OpenPackageResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMSG_S2C_OpenPackageResult();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_strError = DataIn.GetPerfixString();
        m_nMoney = DataIn.GetInt();
        // Cleared first so a reused message holds only this result's rewards. The ushort count
        // tells how many RewardItemElem entries to read, and zero leaves the list empty.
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
