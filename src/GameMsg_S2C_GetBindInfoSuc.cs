using System;

public class GameMsg_S2C_GetBindInfoSuc : GameMsgBase
{
    public GameMsg_S2C_GetBindInfoSuc() : base((UInt16)GameMsgCode.S2CGetBindInfoSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetBindInfoSuc();
    }
}
