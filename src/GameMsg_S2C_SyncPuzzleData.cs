using System;

public class GameMsg_S2C_SyncPuzzleData : GameMsgBase
{
    public GameMsg_S2C_SyncPuzzleData() : base((UInt16)GameMsgCode.SyncPuzzleData)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SyncPuzzleData();
    }
}
