using System;

public class GameMsg_S2C_StudioClosedNotification : GameMsgBase
{
    public GameMsg_S2C_StudioClosedNotification() : base((UInt16)GameMsgCode.StudioClosedNotification)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_StudioClosedNotification();
    }
}
