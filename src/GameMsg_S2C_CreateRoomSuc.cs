using System;

public class GameMsg_S2C_CreateRoomSuc : GameMsgBase
{
    public GameMsg_S2C_CreateRoomSuc() : base((UInt16)GameMsgCode.CreateRoomSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_CreateRoomSuc();
    }
}
