using System;

public class GameMsg_S2C_ChangeWeddingRoomPwdSuc : GameMsgBase
{
    public GameMsg_S2C_ChangeWeddingRoomPwdSuc() : base((UInt16)GameMsgCode.ResChangeWeddingRoomPwdSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeWeddingRoomPwdSuc();
    }
}
