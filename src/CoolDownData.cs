using System.Collections.Generic;

/// <summary>
/// The item cool-downs: seconds left per item type, counted down each frame and stopping at zero.
/// </summary>
public class CoolDownData
{
    public static Dictionary<ushort, float> m_CoolDownDic = new Dictionary<ushort, float>();

    /// <summary>
    /// The server's full list replaces every cool-down held.
    /// </summary>
    public static void SerializeCoolDownData(List<ItemCoolDown> listCoolDown)
    {
        m_CoolDownDic.Clear();
        foreach (ItemCoolDown coolDown in listCoolDown)
        {
            UpdateCoolDown(coolDown);
        }
    }

    public static void UpdateCoolDown(ItemCoolDown coolDown)
    {
        m_CoolDownDic[coolDown.m_nItemType] = coolDown.m_nCoolDownTime;
    }

    public static void Update(float deltaTime)
    {
        if (m_CoolDownDic.Count == 0)
        {
            return;
        }
        List<ushort> itemTypes = new List<ushort>(m_CoolDownDic.Keys);
        foreach (ushort itemType in itemTypes)
        {
            float remain = m_CoolDownDic[itemType];
            if (remain > 0)
            {
                remain -= deltaTime;
                m_CoolDownDic[itemType] = remain < 0 ? 0 : remain;
            }
        }
    }
}
