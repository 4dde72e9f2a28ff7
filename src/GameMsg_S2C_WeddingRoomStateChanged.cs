using System;

public class GameMsg_S2C_WeddingRoomStateChanged : GameMsgBase
{
    public GameMsg_S2C_WeddingRoomStateChanged() : base((UInt16)GameMsgCode.ResWeddingRoomStateChanged)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_WeddingRoomStateChanged();
    }
}
