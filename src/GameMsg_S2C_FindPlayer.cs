using System;

public class GameMsg_S2C_FindPlayer : GameMsgBase
{
    public GameMsg_S2C_FindPlayer() : base((UInt16)GameMsgCode.ResFindPlayer)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_FindPlayer();
    }
}
