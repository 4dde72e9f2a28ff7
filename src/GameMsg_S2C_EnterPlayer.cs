using System;

public class GameMsg_S2C_EnterPlayer : GameMsgBase
{
    public GameMsg_S2C_EnterPlayer() : base((UInt16)GameMsgCode.S2CEnterPlayer)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_EnterPlayer();
    }
}
