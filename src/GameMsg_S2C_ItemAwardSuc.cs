/*
 * Carries no fields; CreateMsg returns a new instance tagged with ItemAwardSuc.
 */
using System;

public class GameMsg_S2C_ItemAwardSuc : GameMsgBase
{
    public GameMsg_S2C_ItemAwardSuc() : base((UInt16)GameMsgCode.ItemAwardSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ItemAwardSuc();
    }
}
