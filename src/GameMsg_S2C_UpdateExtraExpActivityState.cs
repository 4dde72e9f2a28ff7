using System;

public class GameMsg_S2C_UpdateExtraExpActivityState : GameMsgBase
{
    public GameMsg_S2C_UpdateExtraExpActivityState() : base((UInt16)GameMsgCode.UpdateExtraExpActivityState)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateExtraExpActivityState();
    }
}
