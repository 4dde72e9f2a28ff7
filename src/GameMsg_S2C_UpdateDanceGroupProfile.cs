using System;

public class GameMsg_S2C_UpdateDanceGroupProfile : GameMsgBase
{
    public GameMsg_S2C_UpdateDanceGroupProfile() : base((UInt16)GameMsgCode.UpdateDanceGroupProfileNotify)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateDanceGroupProfile();
    }
}
