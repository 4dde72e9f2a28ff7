using System;

public class GameMsg_S2C_SendFriendDesireSec : GameMsgBase
{
    public GameMsg_S2C_SendFriendDesireSec() : base((UInt16)GameMsgCode.SendFriendDesireSec)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SendFriendDesireSec();
    }
}
