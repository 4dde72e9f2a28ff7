using System;

public class GameMsg_S2C_RefreshTransformID : GameMsgBase
{
    public GameMsg_S2C_RefreshTransformID() : base((UInt16)GameMsgCode.RefreshTransformID)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RefreshTransformID();
    }
}
