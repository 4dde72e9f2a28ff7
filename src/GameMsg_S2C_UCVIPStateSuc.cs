/*
 * Decodes a single byte into m_nRewardStatus; nothing else is read, and doDecode always returns
 * true.
 */
using System;

public class GameMsg_S2C_UCVIPStateSuc : GameMsgBase
{
    public byte m_nRewardStatus = 0;

    public GameMsg_S2C_UCVIPStateSuc() : base((UInt16)GameMsgCode.ResUCVIPStateSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UCVIPStateSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nRewardStatus = DataIn.GetByte();
        return true;
    }
}
