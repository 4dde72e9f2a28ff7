using System;
using System.Collections.Generic;

/// <summary>
/// One puzzle of the puzzle activity: which of its pieces are filled.
/// </summary>
public class PuzzleInfo
{
    public int m_nPuzzleID = 0;
    public List<bool> m_Pieces = new List<bool>();

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nPuzzleID = DataIn.GetInt();
        m_Pieces.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            m_Pieces.Add(DataIn.GetBool());
        }
    }
}
