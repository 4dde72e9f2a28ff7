/*
 * Decodes a change in first-payment reward availability, carried as a single boolean.
 */
using System;

public class GameMsg_S2C_FirstPaymentStateChange : GameMsgBase
{
    public bool m_bFirstPaymentRewardsIsOpen = false;

    public GameMsg_S2C_FirstPaymentStateChange() : base((UInt16)GameMsgCode.FirstPaymentStateChange)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_FirstPaymentStateChange();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // The flag defaults to false until a message is decoded, and it is replaced by each
        // decode.
        m_bFirstPaymentRewardsIsOpen = DataIn.GetBool();
        return true;
    }
}
