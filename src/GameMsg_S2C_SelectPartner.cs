using System;

public class GameMsg_S2C_SelectPartner : GameMsgBase
{
    public GameMsg_S2C_SelectPartner() : base((UInt16)GameMsgCode.ResSelectPartner)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SelectPartner();
    }
}
