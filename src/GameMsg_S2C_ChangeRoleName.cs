using System;

public class GameMsg_S2C_ChangeRoleName : GameMsgBase
{
    public GameMsg_S2C_ChangeRoleName() : base((UInt16)GameMsgCode.S2CChangeRoleName)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeRoleName();
    }
}
