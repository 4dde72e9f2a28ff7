using System;

public class GameMsg_S2C_FriendApplication : GameMsgBase
{
    public GameMsg_S2C_FriendApplication() : base((UInt16)GameMsgCode.FriendApplication)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_FriendApplication();
    }
}
