/*
 * Payload-free success reply for refusing an application; it carries only its code.
 */
using System;

public class GameMsg_S2C_RefuseApplicaionSuc : GameMsgBase
{
    public GameMsg_S2C_RefuseApplicaionSuc() : base((UInt16)GameMsgCode.RefuseApplicaionSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RefuseApplicaionSuc();
    }
}
