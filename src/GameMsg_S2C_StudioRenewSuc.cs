/*
 * Decodes one signed int into m_TimeRemain from DataIn; the field is zero before decoding, and
 * doDecode always returns true.
 */
using System;

public class GameMsg_S2C_StudioRenewSuc : GameMsgBase
{
    public int m_TimeRemain = 0;

    public GameMsg_S2C_StudioRenewSuc() : base((UInt16)GameMsgCode.StudioRenewSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_StudioRenewSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_TimeRemain = DataIn.GetInt();
        return true;
    }
}
