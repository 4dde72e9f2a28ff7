using System;

public class GameMsg_S2C_UpdateCoolDown : GameMsgBase
{
    public GameMsg_S2C_UpdateCoolDown() : base((UInt16)GameMsgCode.RefreshCoolDown)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateCoolDown();
    }
}
