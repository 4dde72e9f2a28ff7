using System;

public class GameMsg_S2C_AddBlackFriendFail : GameMsgBase
{
    public GameMsg_S2C_AddBlackFriendFail() : base((UInt16)GameMsgCode.AddBlackFriendFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AddBlackFriendFail();
    }
}
