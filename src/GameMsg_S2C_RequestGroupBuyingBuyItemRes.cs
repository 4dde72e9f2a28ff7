using System;

public class GameMsg_S2C_RequestGroupBuyingBuyItemRes : GameMsgBase
{
    public GameMsg_S2C_RequestGroupBuyingBuyItemRes() : base((UInt16)GameMsgCode.ResGroupBuyingBuyItem)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestGroupBuyingBuyItemRes();
    }
}
