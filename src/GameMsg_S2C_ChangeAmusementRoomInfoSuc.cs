using System;

public class GameMsg_S2C_ChangeAmusementRoomInfoSuc : GameMsgBase
{
    public GameMsg_S2C_ChangeAmusementRoomInfoSuc() : base((UInt16)GameMsgCode.ResChangeAmusementRoomInfoSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeAmusementRoomInfoSuc();
    }
}
