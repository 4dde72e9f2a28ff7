using System;

public class GameMsg_S2C_EnterDivorceAnimationFail : GameMsgBase
{
    public GameMsg_S2C_EnterDivorceAnimationFail() : base((UInt16)GameMsgCode.ResEnterDivorceAnimationFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_EnterDivorceAnimationFail();
    }
}
