/*
 * Decodes the group upgrade result: a result byte, the current level byte, then the three uint
 * maximums A, B and C, read in that order.
 */
using System;

public class GameMsg_S2C_RequestUpgradeGroupResult : GameMsgBase
{
    public byte m_nResult = 0;
    public byte m_nCurLevel = 0;
    public uint m_nNewMaxResA = 0;
    public uint m_nNewMaxResB = 0;
    public uint m_nNewMaxResC = 0;

    public GameMsg_S2C_RequestUpgradeGroupResult() : base((UInt16)GameMsgCode.RequestUpgradeGroupResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestUpgradeGroupResult();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // All fields are read regardless of the value of m_nResult.
        m_nResult = DataIn.GetByte();
        m_nCurLevel = DataIn.GetByte();
        m_nNewMaxResA = DataIn.GetUInt();
        m_nNewMaxResB = DataIn.GetUInt();
        m_nNewMaxResC = DataIn.GetUInt();
        return true;
    }
}
