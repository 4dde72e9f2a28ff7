using System;

public class GameMsg_S2C_SendDanceGroupInfo : GameMsgBase
{
    public GameMsg_S2C_SendDanceGroupInfo() : base((UInt16)GameMsgCode.SendDanceGroupInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SendDanceGroupInfo();
    }
}
