using System;

public class GameMsg_S2C_AddDanceGroupMember : GameMsgBase
{
    public GameMsg_S2C_AddDanceGroupMember() : base((UInt16)GameMsgCode.AddDanceGroupMember)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AddDanceGroupMember();
    }
}
