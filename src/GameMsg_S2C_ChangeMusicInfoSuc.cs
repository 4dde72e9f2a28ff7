using System;

public class GameMsg_S2C_ChangeMusicInfoSuc : GameMsgBase
{
    public GameMsg_S2C_ChangeMusicInfoSuc() : base((UInt16)GameMsgCode.S2CChangeMusicInfoSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeMusicInfoSuc();
    }
}
