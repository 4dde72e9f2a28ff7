using System;

public class GameMsg_S2C_UnApplyBuff : GameMsgBase
{
    public GameMsg_S2C_UnApplyBuff() : base((UInt16)GameMsgCode.UnApplyBuff)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UnApplyBuff();
    }
}
