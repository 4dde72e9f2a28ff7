using System;

public class GameMsg_S2C_ChangeSignature : GameMsgBase
{
    public GameMsg_S2C_ChangeSignature() : base((UInt16)GameMsgCode.S2CChangeSignature)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeSignature();
    }
}
