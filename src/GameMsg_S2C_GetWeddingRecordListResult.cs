using System;

public class GameMsg_S2C_GetWeddingRecordListResult : GameMsgBase
{
    public GameMsg_S2C_GetWeddingRecordListResult() : base((UInt16)GameMsgCode.ResGetWeddingRecordListResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetWeddingRecordListResult();
    }
}
