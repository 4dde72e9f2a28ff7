using System;

public class GameMsg_S2C_NotifyChangeStudioState : GameMsgBase
{
    public GameMsg_S2C_NotifyChangeStudioState() : base((UInt16)GameMsgCode.NotifyChangeStudioState)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_NotifyChangeStudioState();
    }
}
