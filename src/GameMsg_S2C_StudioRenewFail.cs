/*
 * Server message whose whole payload is a one-byte error code; doDecode reads it and returns true
 * unconditionally.
 */
using System;

public class GameMsg_S2C_StudioRenewFail : GameMsgBase
{
    public byte m_ErrorType = 0;

    public GameMsg_S2C_StudioRenewFail() : base((UInt16)GameMsgCode.StudioRenewFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_StudioRenewFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_ErrorType = DataIn.GetByte();
        return true;
    }
}
