using System;

public class GameMsg_S2C_LanternStageEnd : GameMsgBase
{
    public GameMsg_S2C_LanternStageEnd() : base((UInt16)GameMsgCode.ResLanternStageFinish)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_LanternStageEnd();
    }
}
