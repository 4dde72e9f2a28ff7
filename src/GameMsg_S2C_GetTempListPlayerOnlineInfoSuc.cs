using System;

public class GameMsg_S2C_GetTempListPlayerOnlineInfoSuc : GameMsgBase
{
    public GameMsg_S2C_GetTempListPlayerOnlineInfoSuc() : base((UInt16)GameMsgCode.GetTempListPlayerOnlineInfoSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetTempListPlayerOnlineInfoSuc();
    }
}
