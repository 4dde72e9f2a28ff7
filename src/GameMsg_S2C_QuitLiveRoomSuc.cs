using System;

public class GameMsg_S2C_QuitLiveRoomSuc : GameMsgBase
{
    public GameMsg_S2C_QuitLiveRoomSuc() : base((UInt16)GameMsgCode.ResQuitLiveRoomSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_QuitLiveRoomSuc();
    }
}
