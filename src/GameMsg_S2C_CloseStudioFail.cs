using System;

public class GameMsg_S2C_CloseStudioFail : GameMsgBase
{
    public GameMsg_S2C_CloseStudioFail() : base((UInt16)GameMsgCode.CloseStudioFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_CloseStudioFail();
    }
}
