using System.Collections.Generic;

/// <summary>
/// An outfit the mall recommends, as goods ids.
/// </summary>
public class CHotCommend
{
    private List<ushort> m_ListGoods = new List<ushort>();

    public List<ushort> ListGoods
    {
        get { return m_ListGoods; }
    }
}
