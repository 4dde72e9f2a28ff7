using System;

public class GameMsg_S2C_PromoteRoomOwnerSuc : GameMsgBase
{
    public GameMsg_S2C_PromoteRoomOwnerSuc() : base((UInt16)GameMsgCode.S2CPromoteRoomOwnerSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_PromoteRoomOwnerSuc();
    }
}
