/*
 * Reports a failed entry into the divorce animation with one error byte, which doDecode reads as
 * the entire payload.
 */
using System;

public class GameMsg_S2C_EnterDivorceAnimationFail : GameMsgBase
{
    public byte m_ErrorType = 0;

    public GameMsg_S2C_EnterDivorceAnimationFail() : base((UInt16)GameMsgCode.ResEnterDivorceAnimationFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_EnterDivorceAnimationFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_ErrorType = DataIn.GetByte();
        return true;
    }
}
