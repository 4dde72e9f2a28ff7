using System;

public class GameMsg_S2C_Chat : GameMsgBase
{
    public GameMsg_S2C_Chat() : base((UInt16)GameMsgCode.ServerChat)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_Chat();
    }
}
