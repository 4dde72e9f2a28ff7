using System;

public class GameMsg_S2C_GetCDKeyInfoSuc : GameMsgBase
{
    public GameMsg_S2C_GetCDKeyInfoSuc() : base((UInt16)GameMsgCode.GetCDKeyInfoSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetCDKeyInfoSuc();
    }
}
