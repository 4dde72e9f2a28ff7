using System;

public class GameMsg_S2C_QuitPlayer : GameMsgBase
{
    public GameMsg_S2C_QuitPlayer() : base((UInt16)GameMsgCode.S2CQuitPlayer)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_QuitPlayer();
    }
}
