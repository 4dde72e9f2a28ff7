/*
 * Decodes a curtain change failure by reading one byte into m_ErrorType; doDecode reads nothing
 * else and always returns true.
 */
using System;

public class GameMsg_S2C_ChangeCurtainFail : GameMsgBase
{
    public byte m_ErrorType = 0;

    public GameMsg_S2C_ChangeCurtainFail() : base((UInt16)GameMsgCode.ChangeCurtainFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeCurtainFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_ErrorType = DataIn.GetByte();
        return true;
    }
}
