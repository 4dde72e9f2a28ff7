/*
 * Decodes the player's money as one uint into nMoney. doDecode reads nothing else and always
 * succeeds.
 */
using System;

public class GameMsg_S2C_RefreshMoney : GameMsgBase
{
    public uint nMoney = 0;

    public GameMsg_S2C_RefreshMoney() : base((UInt16)GameMsgCode.RefreshMoney)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RefreshMoney();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        nMoney = DataIn.GetUInt();
        return true;
    }
}
