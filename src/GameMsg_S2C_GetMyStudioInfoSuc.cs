using System;

public class GameMsg_S2C_GetMyStudioInfoSuc : GameMsgBase
{
    public GameMsg_S2C_GetMyStudioInfoSuc() : base((UInt16)GameMsgCode.GetMyStudioInfoSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetMyStudioInfoSuc();
    }
}
