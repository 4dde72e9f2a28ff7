using System;

public class GameMsg_S2C_SendFriendApplySuc : GameMsgBase
{
    public GameMsg_S2C_SendFriendApplySuc() : base((UInt16)GameMsgCode.SendFriendApplySuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SendFriendApplySuc();
    }
}
