using System;

public class GameMsg_S2C_UpdateAnnouncement : GameMsgBase
{
    public GameMsg_S2C_UpdateAnnouncement() : base((UInt16)GameMsgCode.UpdateAnnouncement)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateAnnouncement();
    }
}
