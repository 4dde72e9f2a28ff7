using System;

public class GameMsg_S2C_EnterWeddingRoomSuc : GameMsgBase
{
    public GameMsg_S2C_EnterWeddingRoomSuc() : base((UInt16)GameMsgCode.ResEnterWeddingRoomSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_EnterWeddingRoomSuc();
    }
}
