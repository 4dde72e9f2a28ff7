using System;

public class GameMsg_S2C_RefreshExp : GameMsgBase
{
    public GameMsg_S2C_RefreshExp() : base((UInt16)GameMsgCode.RefreshExp)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RefreshExp();
    }
}
