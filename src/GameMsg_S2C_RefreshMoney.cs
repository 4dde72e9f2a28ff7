using System;

public class GameMsg_S2C_RefreshMoney : GameMsgBase
{
    public GameMsg_S2C_RefreshMoney() : base((UInt16)GameMsgCode.RefreshMoney)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RefreshMoney();
    }
}
