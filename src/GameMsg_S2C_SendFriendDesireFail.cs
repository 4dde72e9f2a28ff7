using System;

public class GameMsg_S2C_SendFriendDesireFail : GameMsgBase
{
    public GameMsg_S2C_SendFriendDesireFail() : base((UInt16)GameMsgCode.SendFriendDesireFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SendFriendDesireFail();
    }
}
