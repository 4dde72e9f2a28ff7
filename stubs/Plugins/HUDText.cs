// Stand-in for the HUD Text plug-in, written for this project from its callers; not its maker's code.
using System.Collections.Generic;
using UnityEngine;

// Floating texts: each entry shows for its stay time and then goes.
public class HUDText : MonoBehaviour
{
    public class Entry
    {
        public string text;
        public Color color;
        public float expires;
    }

    public UIFont font;

    public readonly List<Entry> entries = new List<Entry>();

    public void Add(object obj, Color c, float stayDuration)
    {
        entries.Add(new Entry { text = obj.ToString(), color = c, expires = Time.time + stayDuration + 1f });
    }

    void Update()
    {
        entries.RemoveAll(e => e.expires <= Time.time);
    }
}
