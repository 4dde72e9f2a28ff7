using System;

public class GameMsg_S2C_RequestGroupBuyingListRes : GameMsgBase
{
    public GameMsg_S2C_RequestGroupBuyingListRes() : base((UInt16)GameMsgCode.ResGroupBuyingList)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestGroupBuyingListRes();
    }
}
