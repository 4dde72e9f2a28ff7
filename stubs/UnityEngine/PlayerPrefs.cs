// Stand-in for the Unity engine, written for this project from its callers; not Unity's code.
// Values live in memory and Save writes them to PlayerPrefs.txt beside the program, one
// "key=value" a line, read back on first use by the next run.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        private static Dictionary<string, int> s_Ints;

        private static string FilePath
        {
            get { return Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.txt"); }
        }

        private static Dictionary<string, int> Ints
        {
            get
            {
                if (s_Ints == null)
                {
                    s_Ints = new Dictionary<string, int>();
                    if (File.Exists(FilePath))
                    {
                        foreach (string line in File.ReadAllLines(FilePath))
                        {
                            int split = line.IndexOf('=');
                            int value;
                            if (split > 0 && int.TryParse(line.Substring(split + 1), out value))
                            {
                                s_Ints[line.Substring(0, split)] = value;
                            }
                        }
                    }
                }
                return s_Ints;
            }
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            int value;
            return Ints.TryGetValue(key, out value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            Ints[key] = value;
        }

        public static void Save()
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, int> kv in Ints)
            {
                lines.Add(kv.Key + "=" + kv.Value);
            }
            File.WriteAllLines(FilePath, lines);
        }
    }
}
