using System;

public class GameMsg_S2C_RefreshPtBind : GameMsgBase
{
    public GameMsg_S2C_RefreshPtBind() : base((UInt16)GameMsgCode.S2CRefreshPtBind)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RefreshPtBind();
    }
}
