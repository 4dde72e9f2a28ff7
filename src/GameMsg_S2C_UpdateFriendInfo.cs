using System;

public class GameMsg_S2C_UpdateFriendInfo : GameMsgBase
{
    public GameMsg_S2C_UpdateFriendInfo() : base((UInt16)GameMsgCode.UpdateFriendInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateFriendInfo();
    }
}
