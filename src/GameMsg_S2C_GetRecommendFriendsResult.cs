using System;

public class GameMsg_S2C_GetRecommendFriendsResult : GameMsgBase
{
    public GameMsg_S2C_GetRecommendFriendsResult() : base((UInt16)GameMsgCode.ResGetRecFriend)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetRecommendFriendsResult();
    }
}
