using System;

public class GameMsg_S2C_NotifyRequestEnterDanceGroup : GameMsgBase
{
    public GameMsg_S2C_NotifyRequestEnterDanceGroup() : base((UInt16)GameMsgCode.NotifyRequestEnterDanceGroup)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_NotifyRequestEnterDanceGroup();
    }
}
