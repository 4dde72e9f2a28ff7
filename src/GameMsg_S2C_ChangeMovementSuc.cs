/*
 * Decodes a successful movement change. m_bMovementID is read as a single byte, so it spans 0 to
 * 255.
 */
using System;

public class GameMsg_S2C_ChangeMovementSuc : GameMsgBase
{
    public byte m_bMovementID = 0;

    public GameMsg_S2C_ChangeMovementSuc() : base((UInt16)GameMsgCode.ChangeMovementSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeMovementSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_bMovementID = DataIn.GetByte();
        return true;
    }
}
