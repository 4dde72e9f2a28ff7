using System;

public class GameMSG_S2C_NotifyRoleVIPInfoChanged : GameMsgBase
{
    public GameMSG_S2C_NotifyRoleVIPInfoChanged() : base((UInt16)GameMsgCode.S2CNotifyRoleVIPInfoChanged)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMSG_S2C_NotifyRoleVIPInfoChanged();
    }
}
