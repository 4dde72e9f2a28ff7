using System;

public class GameMsg_S2C_UpdateDanceGroupAnnounce : GameMsgBase
{
    public GameMsg_S2C_UpdateDanceGroupAnnounce() : base((UInt16)GameMsgCode.UpdateDanceGroupAnnounceNotify)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateDanceGroupAnnounce();
    }
}
