using System;

public class GameMsg_S2C_StudioRenewSuc : GameMsgBase
{
    public GameMsg_S2C_StudioRenewSuc() : base((UInt16)GameMsgCode.StudioRenewSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_StudioRenewSuc();
    }
}
