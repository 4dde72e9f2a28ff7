/*
 * Carries one curtain index byte; CreateMsg builds an instance under NotifyChangeCurtain, and
 * doDecode reads that byte into m_CurtainIndex.
 */
using System;

public class GameMsg_S2C_NotifyChangeCurtain : GameMsgBase
{
    public byte m_CurtainIndex = 0;

    public GameMsg_S2C_NotifyChangeCurtain() : base((UInt16)GameMsgCode.NotifyChangeCurtain)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_NotifyChangeCurtain();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_CurtainIndex = DataIn.GetByte();
        return true;
    }
}
