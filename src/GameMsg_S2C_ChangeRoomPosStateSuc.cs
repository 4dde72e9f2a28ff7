using System;

public class GameMsg_S2C_ChangeRoomPosStateSuc : GameMsgBase
{
    public GameMsg_S2C_ChangeRoomPosStateSuc() : base((UInt16)GameMsgCode.S2CChangeRoomPosStateSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeRoomPosStateSuc();
    }
}
