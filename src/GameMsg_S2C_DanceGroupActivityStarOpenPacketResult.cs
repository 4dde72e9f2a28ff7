/*
 * Carries the outcome of opening a star activity packet: a result byte, an error string, the
 * packet day and the rewards granted. The message is built with the
 * DanceGroupActivityStarOpenSuccResult code.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_DanceGroupActivityStarOpenPacketResult : GameMsgBase
{
    public byte m_nResult = 0;
    public string m_strError = string.Empty;
    public UInt16 m_nPacketDay = 0;
    public List<RewardItemElem> m_RewardList = new List<RewardItemElem>();

    public GameMsg_S2C_DanceGroupActivityStarOpenPacketResult() : base((UInt16)GameMsgCode.DanceGroupActivityStarOpenSuccResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DanceGroupActivityStarOpenPacketResult();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nResult = DataIn.GetByte();
        m_strError = DataIn.GetPerfixString();
        m_nPacketDay = DataIn.GetUShort();
        // The list is cleared before reading because the instance keeps the same list object. The
        // ushort count that follows sets how many RewardItemElem records are read, and zero gives
        // an empty list.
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
