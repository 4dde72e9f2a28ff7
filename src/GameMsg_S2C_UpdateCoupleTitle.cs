/*
 * Decodes a byte title followed by a uint intimacy value; the two fields are read in sequence, so
 * swapping these reads would misplace both.
 */
using System;

public class GameMsg_S2C_UpdateCoupleTitle : GameMsgBase
{
    public byte m_NewTitle = 0;
    public uint m_NewIntimacy = 0;

    public GameMsg_S2C_UpdateCoupleTitle() : base((UInt16)GameMsgCode.UpdateCoupleTitle)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateCoupleTitle();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_NewTitle = DataIn.GetByte();
        m_NewIntimacy = DataIn.GetUInt();
        return true;
    }
}
