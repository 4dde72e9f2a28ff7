using System;

public class GameMsg_S2C_RequestCreateAmusementRoomSuc : GameMsgBase
{
    public GameMsg_S2C_RequestCreateAmusementRoomSuc() : base((UInt16)GameMsgCode.ResCreateAmusementRoomSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestCreateAmusementRoomSuc();
    }
}
