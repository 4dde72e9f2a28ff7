using System;

public class GameMsg_S2C_FindPlayerResult : GameMsgBase
{
    public GameMsg_S2C_FindPlayerResult() : base((UInt16)GameMsgCode.FindPlayerResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_FindPlayerResult();
    }
}
