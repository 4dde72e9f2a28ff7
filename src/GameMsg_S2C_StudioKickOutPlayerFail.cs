using System;

public class GameMsg_S2C_StudioKickOutPlayerFail : GameMsgBase
{
    public GameMsg_S2C_StudioKickOutPlayerFail() : base((UInt16)GameMsgCode.StudioKickOutPlayerFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_StudioKickOutPlayerFail();
    }
}
