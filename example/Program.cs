// The host's part, as Unity plays it: it builds the first scene (one object carrying MainGame and
// MainLogic), runs frames, and carries out the host actions read from standard input, one a line.
// It holds no game logic: what the game does shows in what each action prints.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using UnityEngine;

public static class Program
{
    /// <summary>
    /// Usage text printed once at start-up and again for any action word the switch in Act does not
    /// handle; a word in Act only counts as an action if it has a case there.
    /// </summary>
    private const string Actions = "click <path> | drag <path> <dx,dy>... | type <path> <text> | send <object> <method> <text> | frames <n> | show | open <UIFlag> [value] | msgbox [index] | quit";

    public static int Main()
    {
        // The first scene's object is a prefab like any other: made the way the game makes them.
        GameObject first = UIWndLoader.LoadPrefab(typeof(MainGame));
        first.SetActive(true);
        // Thirty frames run before the first input line is read, so the activated object's
        // start-up work has had those frames when actions begin.
        Frames(30);
        Console.WriteLine("started: " + first.name + " carries MainGame and MainLogic; actions: " + Actions);

        string line;
        // The loop ends at end of input, when EngineLoop.QuitRequested is set (checked before each
        // read, so a quit raised during an action's frames stops it), or when Act returns false
        // for quit.
        while (!EngineLoop.QuitRequested && (line = Console.ReadLine()) != null)
        {
            line = line.Trim();
            // Blank lines and lines starting with # are skipped, so an input script can carry its
            // own comments.
            if (line.Length == 0 || line.StartsWith("#"))
                continue;
            // At most two pieces: "type Root/Input hello world" gives the action "type" and the
            // rest "Root/Input hello world", inner spaces kept.
            string[] words = line.Split(' ', 2);
            string rest = words.Length > 1 ? words[1].Trim() : "";
            try
            {
                if (!Act(words[0], rest))
                    break;
            }
            catch (Exception e)
            {
                // A thrown exception, such as a bad number for frames or msgbox or a delta without
                // a comma, is printed and the loop goes on with the next line.
                Console.WriteLine(words[0] + ": failed: " + e);
            }
        }
        // Printed both after the quit action and when input runs out.
        Console.WriteLine("quit");
        return 0;
    }

    // False for quit.
    private static bool Act(string action, string rest)
    {
        switch (action)
        {
            case "click":
            {
                GameObject go = Find(rest);
                if (go == null)
                {
                    Console.WriteLine("click " + rest + ": no active object there");
                    break;
                }
                // Notify is called whether or not the collider is enabled; only the printed result
                // differs.
                UICamera.Notify(go, "OnClick", null);
                Console.WriteLine("click " + rest + (go.collider != null && !go.collider.enabled ? ": disabled, no click" : ": OnClick sent"));
                break;
            }
            case "drag":
            {
                // A touch on the object, moved by each delta in turn, then let go: what NGUI's
                // camera delivers (OnPress true, OnDrag per move, OnPress false).
                string[] args = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                // An empty rest gives no words, so it is reported like a path that finds nothing.
                GameObject go = args.Length == 0 ? null : Find(args[0]);
                if (go == null)
                {
                    Console.WriteLine("drag " + rest + ": no active object there");
                    break;
                }
                UICamera.Notify(go, "OnPress", true);
                for (int i = 1; i < args.Length; i++)
                {
                    string[] xy = args[i].Split(',');
                    // Invariant culture makes "1.5,-2" parse the same under any locale; a delta
                    // without a comma throws at xy[1].
                    Vector2 delta = new Vector2(float.Parse(xy[0], CultureInfo.InvariantCulture), float.Parse(xy[1], CultureInfo.InvariantCulture));
                    // Deltas add up on the shared touch position, so "drag P 10,0 5,0" leaves it
                    // 15 units further along x.
                    UICamera.lastTouchPosition += delta;
                    UICamera.Notify(go, "OnDrag", delta);
                }
                UICamera.Notify(go, "OnPress", false);
                // The count leaves out the path word itself.
                Console.WriteLine("drag " + args[0] + ": " + (args.Length - 1) + " moves sent");
                break;
            }
            case "type":
            {
                string[] args = rest.Split(' ', 2);
                GameObject go = Find(args[0]);
                UIInput input = go == null ? null : go.GetComponent<UIInput>();
                if (input == null)
                {
                    Console.WriteLine("type " + args[0] + ": no active UIInput there");
                    break;
                }
                // Everything after the path is set as it is, spaces included; no text sets an
                // empty string.
                input.text = args.Length > 1 ? args[1] : "";
                Console.WriteLine("type " + args[0] + ": \"" + input.text + "\"");
                break;
            }
            case "send":
            {
                string[] args = rest.Split(' ', 3);
                // Fewer than two words (no method name) is reported like a missing object.
                GameObject go = args.Length < 2 ? null : Find(args[0]);
                if (go == null)
                {
                    Console.WriteLine("send " + rest + ": no active object " + args[0]);
                    break;
                }
                string text = args.Length > 2 ? args[2] : "";
                // The method gets the text as its one argument; SendMessage is called with no
                // options, so Unity's default for a method nobody has applies.
                go.SendMessage(args[1], text);
                Console.WriteLine("send " + args[0] + " " + args[1] + " \"" + text + "\": sent");
                break;
            }
            case "frames":
            {
                int count = int.Parse(rest);
                // Frames may stop early if a quit is requested, and the line below still says
                // "ran".
                Frames(count);
                Console.WriteLine("frames " + count + ": ran");
                break;
            }
            case "show":
                foreach (GameObject root in EngineLoop.RootObjects())
                    Show(root.transform, root.name);
                break;
            case "open":
            {
                string[] args = rest.Split(' ', 2);
                UIFlag flag;
                // Enum.TryParse is case-sensitive here and also takes a plain number.
                if (!Enum.TryParse(args[0], out flag))
                {
                    Console.WriteLine("open " + args[0] + ": no such UIFlag");
                    break;
                }
                // The value an entrance hands the window, if any: true/false, a whole number, a
                // RankingParam written "type|title|column title|...", or text.
                object exData = null;
                if (args.Length > 1)
                {
                    bool b;
                    int n;
                    string[] ranking = args[1].Split('|');
                    // A value containing | is a RankingParam: "1|Top|Name|Score" gives type 1,
                    // title "Top" and columns Name and Score, while "1|Top" gives an empty column
                    // list; a type above 255 throws in byte.Parse.
                    if (ranking.Length > 1)
                        exData = new RankingParam { m_nTypeId = byte.Parse(ranking[0]), m_strTitle = ranking[1], m_ColTitleNames = new List<string>(ranking[2..]) };
                    else
                        exData = bool.TryParse(args[1], out b) ? b : int.TryParse(args[1], out n) ? (object)n : args[1];
                }
                UIMgr.ShowUISync(flag, exData);
                Console.WriteLine("open " + flag + (exData == null ? "" : " " + exData) + ": shown");
                break;
            }
            case "msgbox":
            {
                // The message box's list window, which belongs to the world's own window: without
                // an index it lists the queued messages, with one it opens that message.
                List<MsgBoxData.MsgInfo> list = MsgBoxData.m_MsgList;
                if (rest.Length == 0)
                {
                    for (int i = 0; i < list.Count; i++)
                        Console.WriteLine("msgbox " + i + ": " + (list[i].m_TipInfo != null ? "notice" : list[i].m_Flag.ToString()) + " \"" + list[i].m_Title + "\"");
                    Console.WriteLine("msgbox: " + list.Count + " queued");
                    break;
                }
                int index = int.Parse(rest);
                // Out-of-range indexes are refused here rather than throwing on the list.
                if (index < 0 || index >= list.Count)
                {
                    Console.WriteLine("msgbox " + rest + ": no such message");
                    break;
                }
                MsgBoxData.OpenMsg(list[index]);
                Console.WriteLine("msgbox " + index + ": opened");
                break;
            }
            case "quit":
                return false;
            default:
                Console.WriteLine(action + ": unknown action; actions: " + Actions);
                break;
        }
        return true;
    }

    // Frames at the engine's pace, so that what the network brings arrives between them.
    private static void Frames(int count)
    {
        for (int i = 0; i < count && !EngineLoop.QuitRequested; i++)
        {
            EngineLoop.Step();
            // Sleeping one default frame length per step keeps real time passing between frames:
            // 30 frames take 30 times DefaultDeltaTime.
            Thread.Sleep((int)(EngineLoop.DefaultDeltaTime * 1000));
        }
    }

    private static void Show(Transform t, string path)
    {
        // Inactive objects and everything under them are left out of the listing.
        if (!t.gameObject.activeInHierarchy)
            return;
        List<string> parts = new List<string>();
        foreach (UILabel label in t.GetComponents<UILabel>())
            parts.Add("label \"" + label.text + "\"");
        foreach (UISprite sprite in t.GetComponents<UISprite>())
            parts.Add("sprite " + sprite.spriteName + (sprite.isFilled ? " fill " + sprite.fillAmount.ToString(CultureInfo.InvariantCulture) : ""));
        foreach (UICheckbox box in t.GetComponents<UICheckbox>())
            parts.Add(box.isChecked ? "checked" : "unchecked");
        foreach (UIInput input in t.GetComponents<UIInput>())
            parts.Add("input \"" + input.text + "\"");
        // Shown as disabled only when a collider exists and is switched off, matching what click
        // reports.
        if (t.gameObject.collider != null && !t.gameObject.collider.enabled)
            parts.Add("disabled");
        // The path is followed by two spaces and the parts, or stands alone when the object has
        // none of these components.
        Console.WriteLine(parts.Count == 0 ? path : path + "  " + string.Join(", ", parts));
        Dictionary<string, int> seen = new Dictionary<string, int>();
        for (int i = 0; i < t.childCount; i++)
        {
            Transform child = t.GetChild(i);
            if (!child.gameObject.activeInHierarchy)
                continue;
            // Active siblings of one name are numbered in child order: the first "Item" stays
            // plain, the second prints as "Item#2", the same count Find uses.
            seen[child.name] = seen.TryGetValue(child.name, out int n) ? n + 1 : 1;
            Show(child, path + "/" + child.name + (seen[child.name] > 1 ? "#" + seen[child.name] : ""));
        }
    }

    // An active object by its path; "name#n" is the n-th active child of that name, as show prints
    // the clones of one template.
    private static GameObject Find(string path)
    {
        GameObject found = null;
        foreach (string part in path.Split('/'))
        {
            // Only the text after the last # is the number, and it must parse; without a # the
            // first active match is taken.
            int mark = part.LastIndexOf('#');
            string name = mark < 0 ? part : part.Substring(0, mark);
            int nth = mark < 0 ? 1 : int.Parse(part.Substring(mark + 1));
            // The first part is looked up among the roots, each later part among the children of
            // the object the part before found.
            IEnumerable<Transform> candidates = found == null ? Roots() : Children(found.transform);
            found = null;
            foreach (Transform t in candidates)
            {
                // nth counts down only on active children of that name, so "Item#2" skips the
                // first; "Item#0" goes below zero and never matches.
                if (t.name == name && t.gameObject.activeInHierarchy && --nth == 0)
                {
                    found = t.gameObject;
                    break;
                }
            }
            if (found == null)
                return null;
        }
        return found;
    }

    /// <summary>
    /// Root transforms are produced lazily, one per root object.
    /// </summary>
    private static IEnumerable<Transform> Roots()
    {
        foreach (GameObject root in EngineLoop.RootObjects())
            yield return root.transform;
    }

    /// <summary>
    /// Children are read by index at the time of enumeration, so Find sees the current child order.
    /// </summary>
    private static IEnumerable<Transform> Children(Transform t)
    {
        for (int i = 0; i < t.childCount; i++)
            yield return t.GetChild(i);
    }

    // data/UITemplates.txt: "Class.field Component...", the components that clones of a template
    // field's object are asked for.
}
