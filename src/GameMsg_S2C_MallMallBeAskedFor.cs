using System;

public class GameMsg_S2C_MallMallBeAskedFor : GameMsgBase
{
    public GameMsg_S2C_MallMallBeAskedFor() : base((UInt16)GameMsgCode.MallBeAskedForNotice)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_MallMallBeAskedFor();
    }
}
