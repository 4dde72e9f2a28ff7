using System;

public class GameMsg_S2C_RefreshChange : GameMsgBase
{
    public GameMsg_S2C_RefreshChange() : base((UInt16)GameMsgCode.RefreshChange)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RefreshChange();
    }
}
