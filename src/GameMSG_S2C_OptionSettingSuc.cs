/*
 * Decodes a successful option change as two bytes: the option and then its state.
 */
using System;

public class GameMSG_S2C_OptionSettingSuc : GameMsgBase
{
    public byte m_nOption = 0;
    public byte m_bState = 0;

    public GameMSG_S2C_OptionSettingSuc() : base((UInt16)GameMsgCode.S2COptionSettingSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMSG_S2C_OptionSettingSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nOption = DataIn.GetByte();
        // The state is read as a raw byte, so values other than 0 and 1 are kept as sent.
        m_bState = DataIn.GetByte();
        return true;
    }
}
