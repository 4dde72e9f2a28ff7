using System;

public class GameMsg_S2C_NotifyRemoveRequestEnter : GameMsgBase
{
    public GameMsg_S2C_NotifyRemoveRequestEnter() : base((UInt16)GameMsgCode.NotifyRemoveRequestEnter)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_NotifyRemoveRequestEnter();
    }
}
