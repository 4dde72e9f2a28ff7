using System;

public class GameMsg_S2C_EnterStudioPlayer : GameMsgBase
{
    public GameMsg_S2C_EnterStudioPlayer() : base((UInt16)GameMsgCode.EnterStudioPlayer)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_EnterStudioPlayer();
    }
}
