using System;

public class GameMsg_S2C_Chat_Private2Self : GameMsgBase
{
    public GameMsg_S2C_Chat_Private2Self() : base((UInt16)GameMsgCode.ServerChat_Private2Self)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_Chat_Private2Self();
    }
}
