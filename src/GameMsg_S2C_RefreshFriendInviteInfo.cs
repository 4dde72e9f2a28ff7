using System;

public class GameMsg_S2C_RefreshFriendInviteInfo : GameMsgBase
{
    public GameMsg_S2C_RefreshFriendInviteInfo() : base((UInt16)GameMsgCode.ResRefreshFriendInviteInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RefreshFriendInviteInfo();
    }
}
