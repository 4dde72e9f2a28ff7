/*
 * Carries the new intimacy value as one uint, m_NewIntimacy, read by doDecode as the whole
 * payload; it stays zero until decoded.
 */
using System;

public class GameMsg_S2C_UpdateCoupleIntimacy : GameMsgBase
{
    public uint m_NewIntimacy = 0;

    public GameMsg_S2C_UpdateCoupleIntimacy() : base((UInt16)GameMsgCode.UpdateCoupleIntimacy)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateCoupleIntimacy();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_NewIntimacy = DataIn.GetUInt();
        return true;
    }
}
