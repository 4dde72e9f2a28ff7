using System;

public class GameMsg_S2C_StudioRenewFail : GameMsgBase
{
    public GameMsg_S2C_StudioRenewFail() : base((UInt16)GameMsgCode.StudioRenewFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_StudioRenewFail();
    }
}
