/*
 * Decodes item cooldowns as a counted list of ItemCoolDown records.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_GetCoolDown : GameMsgBase
{
    public List<ItemCoolDown> m_ListCoolDownData = new List<ItemCoolDown>();

    public GameMsg_S2C_GetCoolDown() : base((UInt16)GameMsgCode.ResGetCoolDown)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetCoolDown();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // The list is cleared before refill so it holds only this message's cooldowns. Each record
        // then reads its own bytes from the buffer in turn.
        m_ListCoolDownData.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            ItemCoolDown item = new ItemCoolDown();
            item.doDecode(DataIn);
            m_ListCoolDownData.Add(item);
        }
        return true;
    }
}
