using System;

public class GameMsg_S2C_TryEnterMyStudioFail : GameMsgBase
{
    public GameMsg_S2C_TryEnterMyStudioFail() : base((UInt16)GameMsgCode.TryEnterMyStudioFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_TryEnterMyStudioFail();
    }
}
