using System;

public class GameMsg_S2C_GetMailBox : GameMsgBase
{
    public GameMsg_S2C_GetMailBox() : base((UInt16)GameMsgCode.S2CGetMailBox)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetMailBox();
    }
}
