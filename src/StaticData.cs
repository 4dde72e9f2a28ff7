using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// The game's static tables. The item and quest tables arrive from the server as bytes; the
/// system settings and the effect tables are read from files in data/.
/// </summary>
public class StaticData
{
    public static CSysMgr SysMgr = new CSysMgr();
    public static CItemDataMgr ItemDataMgr = new CItemDataMgr();
    public static CQuestMgr QuestMgr = new CQuestMgr();
    public static CQuestNewMgr QuestNewMgr = new CQuestNewMgr();
    public static CEffectInfoMgr EffectInfoMgr = new CEffectInfoMgr();
    public static CCoupleAnimationMgr CoupleAnimationMgr = new CCoupleAnimationMgr();
    public static CAchieveInfoMgr AchieveInfoMgr = new CAchieveInfoMgr();
    public static CTransformAniMgr TransformAniMgr = new CTransformAniMgr();
    public static CStudioInfoMgr StudioInfoMgr = new CStudioInfoMgr();

    /// <summary>
    /// Replaces rows with a table's rows: a u16 count, then each row as its Load reads it. A row
    /// that fails to load stops the reading, since the rows after it cannot be found.
    /// </summary>
    public static void LoadRows<T>(XQFileStream file, Dictionary<uint, T> rows) where T : IStaticDataBase, new()
    {
        rows.Clear();
        ushort nCount = file.ReadUShort();
        for (int i = 0; i < nCount; i++)
        {
            T row = new T();
            if (!row.Load(file))
            {
                Debug.LogError("[Error] " + typeof(T).Name + " row " + i + " cannot be read");
                return;
            }
            rows[row.ID] = row;
        }
    }

    /// <summary>
    /// Reads data/fileName: one "key=value" a line; empty lines and lines starting with # are
    /// skipped.
    /// </summary>
    public static Dictionary<string, string> LoadKeyValueFile(string fileName)
    {
        Dictionary<string, string> values = new Dictionary<string, string>();
        foreach (string line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "data", fileName)))
        {
            if (line.StartsWith("#"))
            {
                continue;
            }
            int split = line.IndexOf('=');
            if (split > 0)
            {
                values[line.Substring(0, split).Trim()] = line.Substring(split + 1).Trim();
            }
        }
        return values;
    }
}
