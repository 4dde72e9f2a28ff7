using System;

public class GameMsg_S2C_RemoveFriendSuc : GameMsgBase
{
    public GameMsg_S2C_RemoveFriendSuc() : base((UInt16)GameMsgCode.RemoveFriendSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RemoveFriendSuc();
    }
}
