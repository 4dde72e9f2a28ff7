using System;

public class GameMsg_S2C_GetCoolDown : GameMsgBase
{
    public GameMsg_S2C_GetCoolDown() : base((UInt16)GameMsgCode.ResGetCoolDown)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetCoolDown();
    }
}
