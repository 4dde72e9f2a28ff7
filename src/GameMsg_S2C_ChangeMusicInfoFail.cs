/*
 * Music info change failure notice with no payload fields and no doDecode override.
 */
using System;

public class GameMsg_S2C_ChangeMusicInfoFail : GameMsgBase
{
    public GameMsg_S2C_ChangeMusicInfoFail() : base((UInt16)GameMsgCode.S2CChangeMusicInfoFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeMusicInfoFail();
    }
}
