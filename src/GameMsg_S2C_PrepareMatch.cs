using System;

public class GameMsg_S2C_PrepareMatch : GameMsgBase
{
    public GameMsg_S2C_PrepareMatch() : base((UInt16)GameMsgCode.PrepareMatch)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_PrepareMatch();
    }
}
