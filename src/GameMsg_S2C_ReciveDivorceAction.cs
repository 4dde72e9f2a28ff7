using System;

public class GameMsg_S2C_ReciveDivorceAction : GameMsgBase
{
    public GameMsg_S2C_ReciveDivorceAction() : base((UInt16)GameMsgCode.ResReciveDivorceAction)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ReciveDivorceAction();
    }
}
