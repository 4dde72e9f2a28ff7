using System;

public class GameMsg_S2C_QuitRoomSuc : GameMsgBase
{
    public GameMsg_S2C_QuitRoomSuc() : base((UInt16)GameMsgCode.QuitRoomSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_QuitRoomSuc();
    }
}
