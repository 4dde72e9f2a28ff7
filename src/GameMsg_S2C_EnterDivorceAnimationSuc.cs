using System;

public class GameMsg_S2C_EnterDivorceAnimationSuc : GameMsgBase
{
    public GameMsg_S2C_EnterDivorceAnimationSuc() : base((UInt16)GameMsgCode.ResEnterDivorceAnimationSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_EnterDivorceAnimationSuc();
    }
}
