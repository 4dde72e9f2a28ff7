/*
 * Writes the mall share payload: the number of fitting cloth ids as an unsigned short, then each
 * id in list order.
 */
using System;
using System.Collections.Generic;

public class ActivityMallShareData : ActivityShareData
{
    public List<ushort> m_ListFittingCloth = new List<ushort>();

    public override void doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddUShort((UInt16)m_ListFittingCloth.Count);
        for (int i = 0; i < m_ListFittingCloth.Count; i++)
        {
            DataOut.AddUShort(m_ListFittingCloth[i]);
        }
    }
}
