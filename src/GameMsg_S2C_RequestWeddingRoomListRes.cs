using System;

public class GameMsg_S2C_RequestWeddingRoomListRes : GameMsgBase
{
    public GameMsg_S2C_RequestWeddingRoomListRes() : base((UInt16)GameMsgCode.ResWeddingRoomList)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestWeddingRoomListRes();
    }
}
