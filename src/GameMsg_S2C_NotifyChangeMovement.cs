/*
 * Carries one movement id, read as a single byte by doDecode under the NotifyChangeMovement code,
 * despite its b prefix.
 */
using System;

public class GameMsg_S2C_NotifyChangeMovement : GameMsgBase
{
    public byte m_bMovementID = 0;

    public GameMsg_S2C_NotifyChangeMovement() : base((UInt16)GameMsgCode.NotifyChangeMovement)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_NotifyChangeMovement();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_bMovementID = DataIn.GetByte();
        return true;
    }
}
