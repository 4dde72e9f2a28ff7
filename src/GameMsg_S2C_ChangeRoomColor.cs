using System;

public class GameMsg_S2C_ChangeRoomColor : GameMsgBase
{
    public GameMsg_S2C_ChangeRoomColor() : base((UInt16)GameMsgCode.ResChangeRoomColor)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeRoomColor();
    }
}
