/*
 * Static store of outfits shared by all callers. SerializeClothGroups replaces the whole set,
 * while UpdateClothGroup and UpdateClothGroupName patch single outfits found by m_GroupId.
 */
using System.Collections.Generic;

/// <summary>
/// The main player's saved outfits and the one selected.
/// </summary>
public class ClothGroupData
{
    public static byte m_SelectedGroupId = 0;
    public static List<ClothGroupInfo> m_ClothGroups = new List<ClothGroupInfo>();

    public static void SerializeClothGroups(byte selectedGroupId, List<ClothGroupInfo> clothGroups)
    {
        m_SelectedGroupId = selectedGroupId;
        // The caller's list is kept as is, not copied, so later updates here change that same
        // list.
        m_ClothGroups = clothGroups;
    }

    public static ClothGroupInfo GetClothGroup(byte groupId)
    {
        // Returns the first outfit with this id, or null when none has it.
        foreach (ClothGroupInfo group in m_ClothGroups)
        {
            if (group.m_GroupId == groupId)
            {
                return group;
            }
        }
        return null;
    }

    /// <summary>
    /// Replaces the outfit with the same id, or adds it.
    /// </summary>
    public static void UpdateClothGroup(ClothGroupInfo clothGroup)
    {
        ClothGroupInfo oldGroup = GetClothGroup(clothGroup.m_GroupId);
        if (oldGroup != null)
        {
            // Replacing in place keeps the outfit's position in the list.
            m_ClothGroups[m_ClothGroups.IndexOf(oldGroup)] = clothGroup;
        }
        else
        {
            m_ClothGroups.Add(clothGroup);
        }
    }

    public static void UpdateClothGroupName(byte groupId, string groupName)
    {
        ClothGroupInfo group = GetClothGroup(groupId);
        // An unknown id is ignored.
        if (group != null)
        {
            group.m_GroupName = groupName;
        }
    }
}
