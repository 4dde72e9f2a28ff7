using System;

public class GameMsg_S2C_ChangeRoomInfoSuc : GameMsgBase
{
    public GameMsg_S2C_ChangeRoomInfoSuc() : base((UInt16)GameMsgCode.S2CChangeRoomInfoSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeRoomInfoSuc();
    }
}
