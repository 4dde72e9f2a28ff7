using System;

public class GameMsg_S2C_NotifyChangeCurtain : GameMsgBase
{
    public GameMsg_S2C_NotifyChangeCurtain() : base((UInt16)GameMsgCode.NotifyChangeCurtain)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_NotifyChangeCurtain();
    }
}
