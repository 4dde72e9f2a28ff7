using System;

public class GameMsg_S2C_UpdateVIPInfo : GameMsgBase
{
    public GameMsg_S2C_UpdateVIPInfo() : base((UInt16)GameMsgCode.UpdateVIPInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateVIPInfo();
    }
}
