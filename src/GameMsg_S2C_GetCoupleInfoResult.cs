using System;

public class GameMsg_S2C_GetCoupleInfoResult : GameMsgBase
{
    public GameMsg_S2C_GetCoupleInfoResult() : base((UInt16)GameMsgCode.ResGetCoupleInfoResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetCoupleInfoResult();
    }
}
