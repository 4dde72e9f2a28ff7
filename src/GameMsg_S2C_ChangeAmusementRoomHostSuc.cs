using System;

public class GameMsg_S2C_ChangeAmusementRoomHostSuc : GameMsgBase
{
    public GameMsg_S2C_ChangeAmusementRoomHostSuc() : base((UInt16)GameMsgCode.ResChangeAmusementRoomHostSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeAmusementRoomHostSuc();
    }
}
