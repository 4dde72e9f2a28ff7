/*
 * Decodes the result of adding power in a dance group activity. It reads a result byte, an error
 * text, then three unsigned-short counts for normal, money and MCoin, in that fixed order.
 */
using System;

public class GameMg_S2C_DanceGroupActivityAddPowerResult : GameMsgBase
{
    public byte m_nResult = 0;
    public string m_strError = string.Empty;
    /// <summary>
    /// The main player's counts after adding power.
    /// </summary>
    public UInt16 m_nNormalCount = 0;
    public UInt16 m_nMoneyCount = 0;
    public UInt16 m_nMCoinCount = 0;

    public GameMg_S2C_DanceGroupActivityAddPowerResult() : base((UInt16)GameMsgCode.DanceGroupActivityAddPowerResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMg_S2C_DanceGroupActivityAddPowerResult();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // All fields are read whatever m_nResult holds.
        m_nResult = DataIn.GetByte();
        m_strError = DataIn.GetPerfixString();
        m_nNormalCount = DataIn.GetUShort();
        m_nMoneyCount = DataIn.GetUShort();
        m_nMCoinCount = DataIn.GetUShort();
        return true;
    }
}
