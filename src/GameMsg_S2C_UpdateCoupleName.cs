using System;

public class GameMsg_S2C_UpdateCoupleName : GameMsgBase
{
    public GameMsg_S2C_UpdateCoupleName() : base((UInt16)GameMsgCode.UpdateCoupleName)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateCoupleName();
    }
}
