using System;

public class GameMsg_S2C_ChangeMovementSuc : GameMsgBase
{
    public GameMsg_S2C_ChangeMovementSuc() : base((UInt16)GameMsgCode.ChangeMovementSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeMovementSuc();
    }
}
