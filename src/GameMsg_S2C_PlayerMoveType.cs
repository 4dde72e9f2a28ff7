using System;

public class GameMsg_S2C_PlayerMoveType : GameMsgBase
{
    public GameMsg_S2C_PlayerMoveType() : base((UInt16)GameMsgCode.PlayerMoveType_S2C)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_PlayerMoveType();
    }
}
