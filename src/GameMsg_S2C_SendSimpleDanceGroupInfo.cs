using System;

public class GameMsg_S2C_SendSimpleDanceGroupInfo : GameMsgBase
{
    public GameMsg_S2C_SendSimpleDanceGroupInfo() : base((UInt16)GameMsgCode.SendSimpleDanceGroupInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SendSimpleDanceGroupInfo();
    }
}
