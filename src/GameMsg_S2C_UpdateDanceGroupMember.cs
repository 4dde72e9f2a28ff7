using System;

public class GameMsg_S2C_UpdateDanceGroupMember : GameMsgBase
{
    public GameMsg_S2C_UpdateDanceGroupMember() : base((UInt16)GameMsgCode.UpdateDanceGroupMember)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateDanceGroupMember();
    }
}
