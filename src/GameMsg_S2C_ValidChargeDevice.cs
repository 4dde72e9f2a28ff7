using System;

public class GameMsg_S2C_ValidChargeDevice : GameMsgBase
{
    public GameMsg_S2C_ValidChargeDevice() : base((UInt16)GameMsgCode.ValidChargeDevice)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ValidChargeDevice();
    }
}
