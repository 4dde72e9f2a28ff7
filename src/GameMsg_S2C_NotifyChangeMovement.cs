using System;

public class GameMsg_S2C_NotifyChangeMovement : GameMsgBase
{
    public GameMsg_S2C_NotifyChangeMovement() : base((UInt16)GameMsgCode.NotifyChangeMovement)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_NotifyChangeMovement();
    }
}
