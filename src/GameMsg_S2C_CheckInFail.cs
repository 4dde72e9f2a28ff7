/*
 * Decodes a check-in failure by reading one byte into m_ErrorId, so the value ranges from 0 to
 * 255; doDecode always returns true.
 */
using System;

public class GameMsg_S2C_CheckInFail : GameMsgBase
{
    public byte m_ErrorId = 0;

    public GameMsg_S2C_CheckInFail() : base((UInt16)GameMsgCode.CheckInFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_CheckInFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_ErrorId = DataIn.GetByte();
        return true;
    }
}
