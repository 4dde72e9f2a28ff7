using System;

public class GameMsg_S2C_EnterAmusementPlayer : GameMsgBase
{
    public GameMsg_S2C_EnterAmusementPlayer() : base((UInt16)GameMsgCode.ResEnterAmusementPlayer)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_EnterAmusementPlayer();
    }
}
