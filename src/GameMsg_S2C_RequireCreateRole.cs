using System;

public class GameMsg_S2C_RequireCreateRole : GameMsgBase
{
    public GameMsg_S2C_RequireCreateRole() : base((UInt16)GameMsgCode.RequireCreateRole)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequireCreateRole();
    }
}
