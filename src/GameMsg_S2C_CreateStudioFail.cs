/*
 * Reports a failed studio creation with one error byte, which doDecode reads as the only payload
 * after the CreateStudioFail code.
 */
using System;

public class GameMsg_S2C_CreateStudioFail : GameMsgBase
{
    public byte m_ErrorType = 0;

    public GameMsg_S2C_CreateStudioFail() : base((UInt16)GameMsgCode.CreateStudioFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_CreateStudioFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_ErrorType = DataIn.GetByte();
        return true;
    }
}
