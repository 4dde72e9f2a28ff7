using System;

public class GameMsg_S2C_PrepareRoom : GameMsgBase
{
    public GameMsg_S2C_PrepareRoom() : base((UInt16)GameMsgCode.PrepareRoom)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_PrepareRoom();
    }
}
