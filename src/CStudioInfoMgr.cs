/*
 * Sorts each line of one key-value file by key prefix into themes or group actions. Themes go in a
 * dictionary by ID for direct lookup. Actions stay in a list in file order, which the two action
 * getters search. Keys with neither prefix are skipped.
 */
using System.Collections.Generic;

/// <summary>
/// The studio themes and their group actions, from data/StudioInfo.txt: "Theme&lt;ID&gt;=level,
/// creation tokens,renewal tokens,most players,curtains,poses" and "Action&lt;ID&gt;=theme ID,icon,
/// tokens".
/// </summary>
public class CStudioInfoMgr
{
    private Dictionary<uint, CStudioThemeInfo> m_Themes = new Dictionary<uint, CStudioThemeInfo>();
    private List<CStudioGroupActionInfo> m_GroupActions = new List<CStudioGroupActionInfo>();

    public CStudioInfoMgr()
    {
        foreach (KeyValuePair<string, string> kvp in StaticData.LoadKeyValueFile("StudioInfo.txt"))
        {
            string[] values = kvp.Value.Split(',');
            if (kvp.Key.StartsWith("Theme"))
            {
                CStudioThemeInfo theme = new CStudioThemeInfo();
                // Substring(5) drops "Theme", so "Theme3" gives ID 3; a key with no number after
                // the prefix makes uint.Parse throw.
                theme.m_ID = uint.Parse(kvp.Key.Substring(5));
                theme.m_RequiredLevel = int.Parse(values[0]);
                theme.m_nRequiredItemCount = ushort.Parse(values[1]);
                theme.m_nRenewRequirtedItemCount = ushort.Parse(values[2]);
                theme.m_MaxPlayerCount = int.Parse(values[3]);
                theme.m_CurtainCount = byte.Parse(values[4]);
                theme.m_PoseCount = byte.Parse(values[5]);
                // A repeated theme ID replaces the earlier theme.
                m_Themes[theme.m_ID] = theme;
            }
            else if (kvp.Key.StartsWith("Action"))
            {
                CStudioGroupActionInfo action = new CStudioGroupActionInfo();
                // Substring(6) drops "Action", so "Action12" gives ID 12.
                action.m_ID = uint.Parse(kvp.Key.Substring(6));
                // The theme ID becomes a StudioType, which is what GetThemeGroupActionList filters
                // on.
                action.m_Theme = (StudioType)int.Parse(values[0]);
                action.m_Icon = values[1];
                action.m_nConsumeItemCount = ushort.Parse(values[2]);
                // Actions with the same ID are all kept; the lookup by ID finds only the first.
                m_GroupActions.Add(action);
            }
        }
    }

    /// <summary>
    /// Null for a type without a theme.
    /// </summary>
    public CStudioThemeInfo GetThemeInfoByID(uint nID)
    {
        CStudioThemeInfo theme;
        m_Themes.TryGetValue(nID, out theme);
        return theme;
    }

    public CStudioGroupActionInfo GetGroupActionInfoByID(uint nID)
    {
        // Linear search; null when no action has that ID.
        return m_GroupActions.Find(a => a.m_ID == nID);
    }

    /// <summary>
    /// The theme's group actions in the file's order; a new list each call.
    /// </summary>
    public List<CStudioGroupActionInfo> GetThemeGroupActionList(StudioType type)
    {
        return m_GroupActions.FindAll(a => a.m_Theme == type);
    }
}
