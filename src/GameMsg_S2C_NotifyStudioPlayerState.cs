using System;

public class GameMsg_S2C_NotifyStudioPlayerState : GameMsgBase
{
    public GameMsg_S2C_NotifyStudioPlayerState() : base((UInt16)GameMsgCode.NotifyStudioPlayerState)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_NotifyStudioPlayerState();
    }
}
