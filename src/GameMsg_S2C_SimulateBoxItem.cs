using System;

public class GameMsg_S2C_SimulateBoxItem : GameMsgBase
{
    public GameMsg_S2C_SimulateBoxItem() : base((UInt16)GameMsgCode.SimulateBoxItem)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SimulateBoxItem();
    }
}
