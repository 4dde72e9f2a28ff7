/*
 * Decodes the limited-edition purchase reply: an error byte, then one RewardItemElem that decodes
 * itself from the same buffer.
 */
using System;

public class GameMsg_S2C_RequestLimitedEditionBuyItemRes : GameMsgBase
{
    public byte m_ErrorType = 0;
    public RewardItemElem m_Item = new RewardItemElem();

    public GameMsg_S2C_RequestLimitedEditionBuyItemRes() : base((UInt16)GameMsgCode.ResLimitedEditionBuyItem)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestLimitedEditionBuyItemRes();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_ErrorType = DataIn.GetByte();
        // The item is read even when the error byte is nonzero.
        m_Item.doDecode(DataIn);
        return true;
    }
}
