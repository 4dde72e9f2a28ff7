using System;

public class GameMsg_S2C_FindPlayerFail : GameMsgBase
{
    public GameMsg_S2C_FindPlayerFail() : base((UInt16)GameMsgCode.FindPlayerFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_FindPlayerFail();
    }
}
