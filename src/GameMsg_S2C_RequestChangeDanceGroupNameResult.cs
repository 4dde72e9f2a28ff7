using System;

public class GameMsg_S2C_RequestChangeDanceGroupNameResult : GameMsgBase
{
    public GameMsg_S2C_RequestChangeDanceGroupNameResult() : base((UInt16)GameMsgCode.RequestChangeDanceGroupNameResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestChangeDanceGroupNameResult();
    }
}
