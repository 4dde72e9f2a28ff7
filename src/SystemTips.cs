using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// The texts the client shows, by key, from data/SystemTips.txt: one "key=text" a line. A text's
/// {1}, {2}, ... take the arguments after the first, which callers leave empty.
/// </summary>
public static class SystemTips
{
    private static Dictionary<string, string> s_Tips;

    private static Dictionary<string, string> Tips
    {
        get
        {
            if (s_Tips == null)
            {
                s_Tips = new Dictionary<string, string>();
                foreach (string line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "data", "SystemTips.txt")))
                {
                    int split = line.IndexOf('=');
                    if (split > 0)
                    {
                        s_Tips[line.Substring(0, split)] = line.Substring(split + 1);
                    }
                }
            }
            return s_Tips;
        }
    }

    /// <summary>
    /// A key with no text is answered with the key itself, so a server error string that is not
    /// a key still shows as it came.
    /// </summary>
    public static string GetTipsContent(string key, params string[] args)
    {
        string text;
        if (key == null || !Tips.TryGetValue(key, out text))
        {
            return key;
        }
        if (args == null || args.Length == 0)
        {
            return text;
        }
        return string.Format(text, args);
    }

    public static string GetTipsContent(TipsType type, params string[] args)
    {
        return GetTipsContent(type.ToString(), args);
    }
}
