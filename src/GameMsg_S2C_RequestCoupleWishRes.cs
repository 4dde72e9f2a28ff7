/*
 * Decodes a couple wish reply made up only of a UInt16-counted list of ushort values.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_RequestCoupleWishRes : GameMsgBase
{
    public List<ushort> m_WishList = new List<ushort>();

    public GameMsg_S2C_RequestCoupleWishRes() : base((UInt16)GameMsgCode.ResRequestCoupleWish)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestCoupleWishRes();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // Cleared first so that repeated decodes replace the list instead of growing it.
        m_WishList.Clear();
        // With a count of 4, four GetUShort reads fill the list; with 0 it stays empty.
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            m_WishList.Add(DataIn.GetUShort());
        }
        return true;
    }
}
