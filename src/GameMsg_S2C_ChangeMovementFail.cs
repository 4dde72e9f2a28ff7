/*
 * Decodes a movement change failure by reading one byte into m_ErrorType; doDecode reads nothing
 * else and always returns true.
 */
using System;

public class GameMsg_S2C_ChangeMovementFail : GameMsgBase
{
    public byte m_ErrorType = 0;

    public GameMsg_S2C_ChangeMovementFail() : base((UInt16)GameMsgCode.ChangeMovementFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeMovementFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_ErrorType = DataIn.GetByte();
        return true;
    }
}
