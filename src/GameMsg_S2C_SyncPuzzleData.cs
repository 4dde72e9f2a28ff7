/*
 * Decodes a ushort-counted list of PuzzleInfo records into m_PuzzleList.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_SyncPuzzleData : GameMsgBase
{
    public List<PuzzleInfo> m_PuzzleList = new List<PuzzleInfo>();

    public GameMsg_S2C_SyncPuzzleData() : base((UInt16)GameMsgCode.SyncPuzzleData)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SyncPuzzleData();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // The list is emptied first; with a count of 2, two new PuzzleInfo objects each read their
        // own fields from DataIn in sequence and are appended.
        m_PuzzleList.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            PuzzleInfo item = new PuzzleInfo();
            item.doDecode(DataIn);
            m_PuzzleList.Add(item);
        }
        return true;
    }
}
