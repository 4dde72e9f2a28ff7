using System;

public class GameMsg_S2C_StudioKickOutPlayerSuc : GameMsgBase
{
    public GameMsg_S2C_StudioKickOutPlayerSuc() : base((UInt16)GameMsgCode.StudioKickOutPlayerSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_StudioKickOutPlayerSuc();
    }
}
