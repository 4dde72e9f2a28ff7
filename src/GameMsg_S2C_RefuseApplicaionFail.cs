using System;

public class GameMsg_S2C_RefuseApplicaionFail : GameMsgBase
{
    public GameMsg_S2C_RefuseApplicaionFail() : base((UInt16)GameMsgCode.RefuseApplicaionFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RefuseApplicaionFail();
    }
}
