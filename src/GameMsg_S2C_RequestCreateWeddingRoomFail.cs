using System;

public class GameMsg_S2C_RequestCreateWeddingRoomFail : GameMsgBase
{
    public GameMsg_S2C_RequestCreateWeddingRoomFail() : base((UInt16)GameMsgCode.ResCreateWeddingRoomFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestCreateWeddingRoomFail();
    }
}
