using System;

public class GameMsg_S2C_DanceGroupActivityStarAddPowerNotify : GameMsgBase
{
    public GameMsg_S2C_DanceGroupActivityStarAddPowerNotify() : base((UInt16)GameMsgCode.DanceGroupActivityStarAddPowerNotify)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DanceGroupActivityStarAddPowerNotify();
    }
}
