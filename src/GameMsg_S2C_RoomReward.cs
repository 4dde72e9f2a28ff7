using System;

public class GameMsg_S2C_RoomReward : GameMsgBase
{
    public GameMsg_S2C_RoomReward() : base((UInt16)GameMsgCode.RoomReward_S2C)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RoomReward();
    }
}
