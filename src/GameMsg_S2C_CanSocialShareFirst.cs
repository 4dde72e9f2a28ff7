/*
 * Decodes whether the first social share is available: doDecode reads a byte UI flag and then a
 * bool, in that order, and always returns true.
 */
using System;

public class GameMsg_S2C_CanSocialShareFirst : GameMsgBase
{
    public byte m_nUIFlag = 0;
    public bool m_bCanShareFirst = false;

    public GameMsg_S2C_CanSocialShareFirst() : base((UInt16)GameMsgCode.CanSocialShareFirst)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_CanSocialShareFirst();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nUIFlag = DataIn.GetByte();
        m_bCanShareFirst = DataIn.GetBool();
        return true;
    }
}
