using System;

public class GameMsg_S2C_SwitchLineRes : GameMsgBase
{
    public GameMsg_S2C_SwitchLineRes() : base((UInt16)GameMsgCode.S2CSwitchLineRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SwitchLineRes();
    }
}
