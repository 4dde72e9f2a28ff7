using System;

public class GameMsg_S2C_AntiAddictionTip : GameMsgBase
{
    public GameMsg_S2C_AntiAddictionTip() : base((UInt16)GameMsgCode.ResAntiAddictionTip)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AntiAddictionTip();
    }
}
