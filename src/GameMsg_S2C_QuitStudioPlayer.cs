using System;

public class GameMsg_S2C_QuitStudioPlayer : GameMsgBase
{
    public GameMsg_S2C_QuitStudioPlayer() : base((UInt16)GameMsgCode.QuitStudioPlayer)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_QuitStudioPlayer();
    }
}
