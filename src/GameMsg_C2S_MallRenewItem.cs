/*
 * Fieldless request tagged MallRenewItemC2S; CreateMsg returns a new instance typed as
 * GameMsgBase.
 */
using System;

public class GameMsg_C2S_MallRenewItem : GameMsgBase
{
    public GameMsg_C2S_MallRenewItem() : base((UInt16)GameMsgCode.MallRenewItemC2S)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_C2S_MallRenewItem();
    }
}
