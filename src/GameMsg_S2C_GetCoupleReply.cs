using System;

public class GameMsg_S2C_GetCoupleReply : GameMsgBase
{
    public GameMsg_S2C_GetCoupleReply() : base((UInt16)GameMsgCode.GetCoupleReply)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetCoupleReply();
    }
}
