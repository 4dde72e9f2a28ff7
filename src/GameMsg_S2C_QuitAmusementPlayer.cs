using System;

public class GameMsg_S2C_QuitAmusementPlayer : GameMsgBase
{
    public GameMsg_S2C_QuitAmusementPlayer() : base((UInt16)GameMsgCode.ResQuitAmusementPlayer)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_QuitAmusementPlayer();
    }
}
