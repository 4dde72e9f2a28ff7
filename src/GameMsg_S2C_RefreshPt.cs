using System;

public class GameMsg_S2C_RefreshPt : GameMsgBase
{
    public GameMsg_S2C_RefreshPt() : base((UInt16)GameMsgCode.RefreshPt)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RefreshPt();
    }
}
