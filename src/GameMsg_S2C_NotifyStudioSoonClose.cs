using System;

public class GameMsg_S2C_NotifyStudioSoonClose : GameMsgBase
{
    public GameMsg_S2C_NotifyStudioSoonClose() : base((UInt16)GameMsgCode.NotifyStudioSoonClose)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_NotifyStudioSoonClose();
    }
}
