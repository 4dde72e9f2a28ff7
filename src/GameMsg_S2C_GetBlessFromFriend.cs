using System;

public class GameMsg_S2C_GetBlessFromFriend : GameMsgBase
{
    public GameMsg_S2C_GetBlessFromFriend() : base((UInt16)GameMsgCode.GetBlessFromFriend)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetBlessFromFriend();
    }
}
