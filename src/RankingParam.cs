/*
 * Describes a ranking table: type id, title and column header names.
 */
using System.Collections.Generic;
using UnityEngine;

public struct RankingParam
{
    public byte m_nTypeId;
    public string m_strTitle;
    public List<string> m_ColTitleNames;
}
