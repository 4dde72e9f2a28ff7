using System;

public class GameMsg_S2C_CreateLiveRoomSuc : GameMsgBase
{
    public GameMsg_S2C_CreateLiveRoomSuc() : base((UInt16)GameMsgCode.ResCreateLiveRoomSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_CreateLiveRoomSuc();
    }
}
