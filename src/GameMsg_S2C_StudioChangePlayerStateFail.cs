/*
 * Server message whose doDecode reads a single byte into m_ErrorType; the field keeps its default
 * of zero until decoding runs.
 */
using System;

public class GameMsg_S2C_StudioChangePlayerStateFail : GameMsgBase
{
    public byte m_ErrorType = 0;

    public GameMsg_S2C_StudioChangePlayerStateFail() : base((UInt16)GameMsgCode.StudioChangePlayerStateFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_StudioChangePlayerStateFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_ErrorType = DataIn.GetByte();
        return true;
    }
}
