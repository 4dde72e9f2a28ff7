using System;

public class GameMSG_S2C_OpenPackageResult : GameMsgBase
{
    public GameMSG_S2C_OpenPackageResult() : base((UInt16)GameMsgCode.OpenPackageResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMSG_S2C_OpenPackageResult();
    }
}
