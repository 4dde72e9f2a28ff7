using System;

public class GameMsg_S2C_GetFrindInfoListResult : GameMsgBase
{
    public GameMsg_S2C_GetFrindInfoListResult() : base((UInt16)GameMsgCode.GetFrindInfoListResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetFrindInfoListResult();
    }
}
