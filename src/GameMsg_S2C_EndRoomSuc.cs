using System;

public class GameMsg_S2C_EndRoomSuc : GameMsgBase
{
    public GameMsg_S2C_EndRoomSuc() : base((UInt16)GameMsgCode.EndRoomSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_EndRoomSuc();
    }
}
