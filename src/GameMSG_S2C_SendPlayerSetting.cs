using System;

public class GameMSG_S2C_SendPlayerSetting : GameMsgBase
{
    public GameMSG_S2C_SendPlayerSetting() : base((UInt16)GameMsgCode.SendPlayerSetting)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMSG_S2C_SendPlayerSetting();
    }
}
