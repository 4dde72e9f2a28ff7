using System;

public class GameMsg_S2C_CreateStudioFail : GameMsgBase
{
    public GameMsg_S2C_CreateStudioFail() : base((UInt16)GameMsgCode.CreateStudioFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_CreateStudioFail();
    }
}
