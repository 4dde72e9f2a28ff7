using System;

public class GameMsg_S2C_PlayerMoveTo : GameMsgBase
{
    public GameMsg_S2C_PlayerMoveTo() : base((UInt16)GameMsgCode.MovePlayerTo_S2C)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_PlayerMoveTo();
    }
}
