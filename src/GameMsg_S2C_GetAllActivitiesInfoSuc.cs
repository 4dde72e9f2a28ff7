using System;

public class GameMsg_S2C_GetAllActivitiesInfoSuc : GameMsgBase
{
    public GameMsg_S2C_GetAllActivitiesInfoSuc() : base((UInt16)GameMsgCode.GetAllActivitiesInfoSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetAllActivitiesInfoSuc();
    }
}
