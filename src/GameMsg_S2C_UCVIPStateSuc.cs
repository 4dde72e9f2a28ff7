using System;

public class GameMsg_S2C_UCVIPStateSuc : GameMsgBase
{
    public GameMsg_S2C_UCVIPStateSuc() : base((UInt16)GameMsgCode.ResUCVIPStateSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UCVIPStateSuc();
    }
}
