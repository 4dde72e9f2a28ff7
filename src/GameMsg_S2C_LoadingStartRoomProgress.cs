using System;

public class GameMsg_S2C_LoadingStartRoomProgress : GameMsgBase
{
    public GameMsg_S2C_LoadingStartRoomProgress() : base((UInt16)GameMsgCode.LoadingStartRoomProgress)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_LoadingStartRoomProgress();
    }
}
