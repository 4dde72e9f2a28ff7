using System;

public class GameMsg_S2C_RefreshLevel : GameMsgBase
{
    public GameMsg_S2C_RefreshLevel() : base((UInt16)GameMsgCode.RefreshLevel)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RefreshLevel();
    }
}
