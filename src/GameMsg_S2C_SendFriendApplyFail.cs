using System;

public class GameMsg_S2C_SendFriendApplyFail : GameMsgBase
{
    public GameMsg_S2C_SendFriendApplyFail() : base((UInt16)GameMsgCode.SendFriendApplyFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SendFriendApplyFail();
    }
}
