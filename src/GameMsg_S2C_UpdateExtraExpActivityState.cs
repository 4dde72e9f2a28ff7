/*
 * Decodes one bool into m_bOpening as the message's whole payload; the flag is false until
 * doDecode runs, and decoding always succeeds.
 */
using System;

public class GameMsg_S2C_UpdateExtraExpActivityState : GameMsgBase
{
    public bool m_bOpening = false;

    public GameMsg_S2C_UpdateExtraExpActivityState() : base((UInt16)GameMsgCode.UpdateExtraExpActivityState)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateExtraExpActivityState();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_bOpening = DataIn.GetBool();
        return true;
    }
}
