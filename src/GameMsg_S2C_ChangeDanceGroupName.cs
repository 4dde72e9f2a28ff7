using System;

public class GameMsg_S2C_ChangeDanceGroupName : GameMsgBase
{
    public GameMsg_S2C_ChangeDanceGroupName() : base((UInt16)GameMsgCode.ChangeDanceGroupName)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeDanceGroupName();
    }
}
