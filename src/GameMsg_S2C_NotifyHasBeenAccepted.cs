using System;

public class GameMsg_S2C_NotifyHasBeenAccepted : GameMsgBase
{
    public GameMsg_S2C_NotifyHasBeenAccepted() : base((UInt16)GameMsgCode.NotifyHasBeenAccepted)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_NotifyHasBeenAccepted();
    }
}
