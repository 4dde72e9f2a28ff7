/*
 * Carries one studio state byte; CreateMsg builds an instance under NotifyChangeStudioState, and
 * doDecode reads that byte into m_StudioState.
 */
using System;

public class GameMsg_S2C_NotifyChangeStudioState : GameMsgBase
{
    public byte m_StudioState = 0;

    public GameMsg_S2C_NotifyChangeStudioState() : base((UInt16)GameMsgCode.NotifyChangeStudioState)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_NotifyChangeStudioState();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_StudioState = DataIn.GetByte();
        return true;
    }
}
