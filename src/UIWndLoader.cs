using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Makes windows and the common boxes from the engine's prefab placeholders, and loads the UI
/// textures that windows show by name.
/// </summary>
public static class UIWndLoader
{
    /// <summary>
    /// The window class of each flag, by name: a class that is not in the build, like a flag that
    /// is not here, gets a blank window.
    /// </summary>
    private static Dictionary<UIFlag, string> s_WndClasses = new Dictionary<UIFlag, string>
    {
        { UIFlag.UI_Chat, "ChatUI_Ctrl" },
        { UIFlag.UI_Constellation, "ConstellationUI_Control" },
        { UIFlag.UI_Couple_Accept, "CoupleUI_AcceptControl" },
        { UIFlag.UI_Couple_Remind, "PersonalBoard_CoupleRemind" },
        { UIFlag.UI_Divorce, "DivorceUI_Control" },
        { UIFlag.UI_Infocard, "InfocardUI_Control" },
        { UIFlag.UI_Lobby, "LobbyUI_Ctrl" },
        { UIFlag.UI_Mall, "UIMallControl" },
        { UIFlag.UI_MallCart, "CartControl" },
        { UIFlag.UI_Quest, "Mission_Ctrl" },
        { UIFlag.UI_SecurityQuiz, "SecurityQuizUI_Ctrl" },
        { UIFlag.UI_Signin, "SigninUI_Control" },
        { UIFlag.UI_RankingDetail, "UIRankingDetailControl" },
        { UIFlag.UI_Studio_Create, "StudioUI_CreateCtrl" },
        { UIFlag.UI_Studio_Interior, "StudioUI_InteriorCtrl" },
        { UIFlag.UI_ActivityCenter, "ActivityCenterUI_Control" },
        { UIFlag.UI_Recruit, "RecruitUI_Control" },
        { UIFlag.UI_WeddingBlessCard, "WeddingBlessCard_Control" },
    };

    /// <summary>
    /// The parts a window carries, by class name, for windows whose own class no file holds.
    /// </summary>
    private static Dictionary<UIFlag, string[]> s_WndParts = new Dictionary<UIFlag, string[]>
    {
        { UIFlag.UI_World, new string[] { "PersonalBoard_Control" } },
    };

    private static Dictionary<string, Type[]> s_Templates;
    private static List<string[]> s_Values;
    private static Dictionary<string, AssetBundle> s_Textures = new Dictionary<string, AssetBundle>();

    /// <summary>
    /// data/UITemplates.txt: one line per template field, "Class.field Component...", naming the
    /// components that clones of the field's template object are asked for.
    /// </summary>
    private static Dictionary<string, Type[]> Templates
    {
        get
        {
            if (s_Templates == null)
            {
                s_Templates = new Dictionary<string, Type[]>();
                string path = Path.Combine(AppContext.BaseDirectory, "data", "UITemplates.txt");
                foreach (string line in File.ReadAllLines(path))
                {
                    string[] parts = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length == 0)
                    {
                        continue;
                    }
                    Type[] types = new Type[parts.Length - 1];
                    for (int i = 1; i < parts.Length; i++)
                    {
                        types[i - 1] = FindType(parts[i]);
                        if (types[i - 1] == null)
                        {
                            throw new InvalidDataException(path + ": no component type " + parts[i]);
                        }
                    }
                    s_Templates[parts[0]] = types;
                }
            }
            return s_Templates;
        }
    }

    /// <summary>
    /// data/UIValues.txt: values the editor gave serialized fields, which a placeholder cannot
    /// know, one a line: "Class.field.member value" sets a member of what a field of the class
    /// holds; "Class.field[] Component member=value ..." adds to an array field a part carrying the
    /// component, with those members set.
    /// </summary>
    private static List<string[]> Values
    {
        get
        {
            if (s_Values == null)
            {
                s_Values = new List<string[]>();
                string path = Path.Combine(AppContext.BaseDirectory, "data", "UIValues.txt");
                foreach (string line in File.ReadAllLines(path))
                {
                    string[] parts = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length >= 2 && !line.StartsWith("#"))
                    {
                        s_Values.Add(parts);
                    }
                }
            }
            return s_Values;
        }
    }

    private static void SetValues(GameObject go)
    {
        foreach (string[] line in Values)
        {
            string[] path = line[0].Split('.');
            Type type = FindType(path[0]);
            foreach (Component comp in go.GetComponentsInChildren<Component>(true))
            {
                if (!type.IsInstanceOfType(comp))
                {
                    continue;
                }
                if (path[1].EndsWith("[]"))
                {
                    System.Reflection.FieldInfo field = FindField(comp.GetType(), path[1].Substring(0, path[1].Length - 2));
                    Array items = (Array)field.GetValue(comp);
                    Array grown = Array.CreateInstance(items.GetType().GetElementType(), items.Length + 1);
                    items.CopyTo(grown, 0);
                    GameObject part = PrefabPlaceholder.Make(FindType(line[1]), Templates, comp.transform);
                    Component item = part.GetComponent(FindType(line[1]));
                    for (int i = 2; i < line.Length; i++)
                    {
                        string[] member = line[i].Split('=');
                        SetMember(item, member[0], member[1]);
                    }
                    part.SetActive(true);
                    grown.SetValue(item, items.Length);
                    field.SetValue(comp, grown);
                }
                else
                {
                    SetMember(FindField(comp.GetType(), path[1]).GetValue(comp), path[2], line[1]);
                }
            }
        }
    }

    private static void SetMember(object target, string name, string value)
    {
        System.Reflection.FieldInfo field = FindField(target.GetType(), name);
        Type type = field.FieldType;
        field.SetValue(target, type.IsEnum ? Enum.Parse(type, value) : Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture));
    }

    private static System.Reflection.FieldInfo FindField(Type type, string name)
    {
        for (Type t = type; t != null; t = t.BaseType)
        {
            System.Reflection.FieldInfo field = t.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly);
            if (field != null)
            {
                return field;
            }
        }
        throw new InvalidDataException("UIValues.txt: " + type.Name + " has no field " + name);
    }

    /// <summary>
    /// In the game or the assemblies it uses (the plug-ins), loaded or not yet.
    /// </summary>
    private static Type FindType(string name)
    {
        System.Reflection.Assembly game = typeof(UIWndLoader).Assembly;
        Type type = game.GetType(name);
        if (type != null)
        {
            return type;
        }
        foreach (System.Reflection.AssemblyName reference in game.GetReferencedAssemblies())
        {
            type = System.Reflection.Assembly.Load(reference).GetType(name);
            if (type != null)
            {
                return type;
            }
        }
        return null;
    }

    /// <summary>
    /// The window for the flag, inactive, named after the flag, with UIID set.
    /// </summary>
    internal static UIWnd LoadWnd(UIFlag flag)
    {
        Type type = null;
        string className;
        if (s_WndClasses.TryGetValue(flag, out className))
        {
            type = typeof(UIWndLoader).Assembly.GetType(className);
        }
        GameObject go = PrefabPlaceholder.Make(type ?? typeof(UIWnd), Templates);
        go.name = flag.ToString();
        UIWnd wnd = go.GetComponent<UIWnd>();
        wnd.UIID = flag;
        string[] parts;
        if (s_WndParts.TryGetValue(flag, out parts))
        {
            foreach (string part in parts)
            {
                PrefabPlaceholder.Make(typeof(UIWndLoader).Assembly.GetType(part), Templates, go.transform).SetActive(true);
            }
        }
        SetValues(go);
        return wnd;
    }

    /// <summary>
    /// An inactive placeholder carrying the component; Awake runs when it is made active.
    /// </summary>
    public static GameObject LoadPrefab(Type componentType)
    {
        GameObject go = PrefabPlaceholder.Make(componentType, Templates);
        SetValues(go);
        return go;
    }

    public static IEnumerator LoadTexture(string name)
    {
        if (s_Textures.ContainsKey(name))
        {
            yield break;
        }
        WWW www = new WWW(GlobalValue.s_UITextureWWWDir + name + ".texture");
        yield return www;
        if (www.error != null)
        {
            Debug.LogError("LoadTexture " + name + ": " + www.error);
        }
        else
        {
            s_Textures[name] = www.assetBundle;
        }
        www.Dispose();
    }

    /// <summary>
    /// Null until LoadTexture has loaded it.
    /// </summary>
    public static Texture GetTexture(string name)
    {
        AssetBundle bundle;
        if (s_Textures.TryGetValue(name, out bundle))
        {
            return bundle.mainAsset as Texture;
        }
        return null;
    }

    public static void ReleaseTexture(string name)
    {
        AssetBundle bundle;
        if (s_Textures.TryGetValue(name, out bundle))
        {
            bundle.Unload(true);
            s_Textures.Remove(name);
        }
    }
}
