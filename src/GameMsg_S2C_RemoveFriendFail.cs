using System;

public class GameMsg_S2C_RemoveFriendFail : GameMsgBase
{
    public GameMsg_S2C_RemoveFriendFail() : base((UInt16)GameMsgCode.RemoveFriendFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RemoveFriendFail();
    }
}
