using System;

public class GameMsg_S2C_UpdateDanceGroupBaseInfo : GameMsgBase
{
    public GameMsg_S2C_UpdateDanceGroupBaseInfo() : base((UInt16)GameMsgCode.UpdateDanceGroupBaseInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateDanceGroupBaseInfo();
    }
}
