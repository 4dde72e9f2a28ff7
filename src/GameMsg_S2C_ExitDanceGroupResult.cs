/*
 * Decodes the result of leaving a dance group, sent as one byte.
 */
using System;

public class GameMsg_S2C_ExitDanceGroupResult : GameMsgBase
{
    public byte m_nResult = 0;

    public GameMsg_S2C_ExitDanceGroupResult() : base((UInt16)GameMsgCode.ExitDanceGroupResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ExitDanceGroupResult();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // The result code is kept raw, with no check on its value.
        m_nResult = DataIn.GetByte();
        return true;
    }
}
