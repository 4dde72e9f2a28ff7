using System;

public class GameMsg_S2C_RemoveDanceGroupMember : GameMsgBase
{
    public GameMsg_S2C_RemoveDanceGroupMember() : base((UInt16)GameMsgCode.RemoveDanceGroupMember)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RemoveDanceGroupMember();
    }
}
