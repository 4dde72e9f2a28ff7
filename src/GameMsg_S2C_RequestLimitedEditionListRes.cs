using System;

public class GameMsg_S2C_RequestLimitedEditionListRes : GameMsgBase
{
    public GameMsg_S2C_RequestLimitedEditionListRes() : base((UInt16)GameMsgCode.ResLimitedEditionList)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestLimitedEditionListRes();
    }
}
