using System;

public class GameMsg_S2C_DanceGroupAddRecrodsNotify : GameMsgBase
{
    public GameMsg_S2C_DanceGroupAddRecrodsNotify() : base((UInt16)GameMsgCode.DanceGroupAddRecrodsNotify)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DanceGroupAddRecrodsNotify();
    }
}
