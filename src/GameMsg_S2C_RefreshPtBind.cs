/*
 * Decodes one uint into nPtBind, sent under the S2CRefreshPtBind code. No other field follows it.
 */
using System;

public class GameMsg_S2C_RefreshPtBind : GameMsgBase
{
    public uint nPtBind = 0;

    public GameMsg_S2C_RefreshPtBind() : base((UInt16)GameMsgCode.S2CRefreshPtBind)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RefreshPtBind();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        nPtBind = DataIn.GetUInt();
        return true;
    }
}
