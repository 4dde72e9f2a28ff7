using System.Collections.Generic;

/// <summary>
/// One row of a ranking: the rank, the role ranked and the texts of its columns.
/// </summary>
public class CRankingDataInfo
{
    public ushort Rank { get; set; }

    public uint RoleID { get; set; }

    public List<string> DisplayedDatas { get; set; } = new List<string>();

    public void doDecode(NetReadBuffer DataIn)
    {
        Rank = DataIn.GetUShort();
        RoleID = DataIn.GetUInt();
        DisplayedDatas.Clear();
        ushort nCount = DataIn.GetUShort();
        for (int i = 0; i < nCount; i++)
        {
            DisplayedDatas.Add(DataIn.GetPerfixString());
        }
    }
}
