using System;

public class GameMsg_S2C_CreateRoleSuc : GameMsgBase
{
    public GameMsg_S2C_CreateRoleSuc() : base((UInt16)GameMsgCode.CreateRoleSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_CreateRoleSuc();
    }
}
