using System;

public class GameMsg_S2C_FillPuzzleSuc : GameMsgBase
{
    public GameMsg_S2C_FillPuzzleSuc() : base((UInt16)GameMsgCode.FillPuzzleSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_FillPuzzleSuc();
    }
}
