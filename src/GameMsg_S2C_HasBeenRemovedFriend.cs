using System;

public class GameMsg_S2C_HasBeenRemovedFriend : GameMsgBase
{
    public GameMsg_S2C_HasBeenRemovedFriend() : base((UInt16)GameMsgCode.HasBeenRemovedFriend)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_HasBeenRemovedFriend();
    }
}
