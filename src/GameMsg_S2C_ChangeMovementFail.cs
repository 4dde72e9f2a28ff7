using System;

public class GameMsg_S2C_ChangeMovementFail : GameMsgBase
{
    public GameMsg_S2C_ChangeMovementFail() : base((UInt16)GameMsgCode.ChangeMovementFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeMovementFail();
    }
}
