/*
 * Face selection reply identified purely by its message code; nothing is decoded.
 */
using System;

public class GameMsg_S2C_SelectFaceRes : GameMsgBase
{
    public GameMsg_S2C_SelectFaceRes() : base((UInt16)GameMsgCode.SelectFaceRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SelectFaceRes();
    }
}
