using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// The tips shown while a stage loads, from data/LoadingTips.txt, one a line.
/// </summary>
public class LoadingTipsMgr
{
    private static List<string> s_Tips;

    private static List<string> Tips
    {
        get
        {
            if (s_Tips == null)
            {
                s_Tips = new List<string>();
                foreach (string line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "data", "LoadingTips.txt")))
                {
                    if (line.Trim().Length > 0)
                    {
                        s_Tips.Add(line.Trim());
                    }
                }
            }
            return s_Tips;
        }
    }

    /// <summary>
    /// Empty when there are no tips.
    /// </summary>
    public static string GetTipRandom()
    {
        if (Tips.Count == 0)
        {
            return string.Empty;
        }
        return Tips[UnityEngine.Random.Range(0, Tips.Count)];
    }
}
