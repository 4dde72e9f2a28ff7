using System;

public class GameMsg_S2C_TryEnterWeddingRoomFail : GameMsgBase
{
    public GameMsg_S2C_TryEnterWeddingRoomFail() : base((UInt16)GameMsgCode.ResTryEnterWeddingRoomFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_TryEnterWeddingRoomFail();
    }
}
