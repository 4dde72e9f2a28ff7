using System;

public class GameMsg_S2C_GetCheckInInfoResult : GameMsgBase
{
    public GameMsg_S2C_GetCheckInInfoResult() : base((UInt16)GameMsgCode.GetCheckInInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetCheckInInfoResult();
    }
}
