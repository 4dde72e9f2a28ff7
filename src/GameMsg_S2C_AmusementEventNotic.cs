using System;

public class GameMsg_S2C_AmusementEventNotic : GameMsgBase
{
    public GameMsg_S2C_AmusementEventNotic() : base((UInt16)GameMsgCode.ResDoAmusementEvent)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AmusementEventNotic();
    }
}
