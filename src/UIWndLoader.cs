using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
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
        { UIFlag.UI_AmusementRoom, "AmusementUI_Control" },
        { UIFlag.UI_Chat, "ChatUI_Ctrl" },
        { UIFlag.UI_Constellation, "ConstellationUI_Control" },
        { UIFlag.UI_Couple_Accept, "CoupleUI_AcceptControl" },
        { UIFlag.UI_Couple_Remind, "PersonalBoard_CoupleRemind" },
        { UIFlag.UI_Divorce, "DivorceUI_Control" },
        { UIFlag.UI_Infocard, "InfocardUI_Control" },
        { UIFlag.UI_LanternWorld, "LanternWorldUI_Control" },
        { UIFlag.UI_Lobby, "LobbyUI_Ctrl" },
        { UIFlag.UI_LuckDraw, "LuckDrawUI_Control" },
        { UIFlag.UI_Mall, "UIMallControl" },
        { UIFlag.UI_MallCart, "CartControl" },
        { UIFlag.UI_MallSpecial, "MallSpecialUI_Control" },
        { UIFlag.UI_Quest, "Mission_Ctrl" },
        { UIFlag.UI_SecurityQuiz, "SecurityQuizUI_Ctrl" },
        { UIFlag.UI_Signin, "SigninUI_Control" },
        { UIFlag.UI_RankingDetail, "UIRankingDetailControl" },
        { UIFlag.UI_Studio_Create, "StudioUI_CreateCtrl" },
        { UIFlag.UI_Studio_Interior, "StudioUI_InteriorCtrl" },
        { UIFlag.UI_ActivityCenter, "ActivityCenterUI_Control" },
        { UIFlag.UI_Recruit, "RecruitUI_Control" },
        { UIFlag.UI_Reward, "RewardUI_Control" },
        { UIFlag.UI_RewardWithVip, "RewardWithVipUI_Control" },
        { UIFlag.UI_WeddingBlessCard, "WeddingBlessCard_Control" },
        { UIFlag.UI_WeddingHall, "WeddingHallUI_Control" },
    };

    /// <summary>
    /// The parts a window carries, by class name, for windows whose own class no file holds.
    /// </summary>
    private static Dictionary<UIFlag, string[]> s_WndParts = new Dictionary<UIFlag, string[]>
    {
        { UIFlag.UI_Activity, new string[] { "ActivityUI_MallShare" } },
        { UIFlag.UI_World, new string[] { "PersonalBoard_Control" } },
    };

    private static Dictionary<string, Type[]> s_Templates;
    private static Dictionary<string, List<string[]>> s_Elements;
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
    /// data/UIElements.txt: what the editor placed in a window or a prefab beyond what its fields'
    /// placeholders make, and the values it gave them, a line each, "Class.field word...". An array
    /// or List field gets an element a line, a child named after the field; another component or
    /// GameObject field's object gets what its line says. The words, in order: child=Type, a child
    /// named after the component type that it carries (a list's labels); click=Handler, the
    /// object is the button that sends Handler (see PlaceButton); check=Handler, the checkbox (the
    /// last component) sends Handler to the window when it changes; radio=Path, the checkbox joins
    /// the radio group whose root is the window's object at Path (made at its first use), under
    /// which it moves; a component type, added and wired; member=value, set on the last component
    /// added, else on the field's own component (a dotted member reaches into its fields; a
    /// component or GameObject member takes the path of an object from the window, "." the window
    /// itself; name=Name names the object); template, the object stays inactive as a prefab's
    /// template; hidden, the object starts inactive until the code shows it.
    /// </summary>
    private static Dictionary<string, List<string[]>> Elements
    {
        get
        {
            if (s_Elements == null)
            {
                s_Elements = new Dictionary<string, List<string[]>>();
                string path = Path.Combine(AppContext.BaseDirectory, "data", "UIElements.txt");
                foreach (string line in File.ReadAllLines(path))
                {
                    string[] parts = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length == 0 || parts[0].StartsWith("#"))
                    {
                        continue;
                    }
                    if (!s_Elements.ContainsKey(parts[0]))
                    {
                        s_Elements[parts[0]] = new List<string[]>();
                    }
                    s_Elements[parts[0]].Add(parts);
                }
            }
            return s_Elements;
        }
    }

    /// <summary>
    /// The list nodes (array and List fields) first, so that other lines can name them.
    /// </summary>
    private static void PlaceElements(GameObject wnd)
    {
        foreach (bool nodes in new bool[] { true, false })
        {
            foreach (MonoBehaviour owner in wnd.GetComponentsInChildren<MonoBehaviour>(true))
            {
                for (Type t = owner.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
                {
                    foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        List<string[]> lines;
                        bool list = field.FieldType.IsGenericType && field.FieldType.GetGenericTypeDefinition() == typeof(List<>);
                        if ((field.FieldType.IsArray || list) != nodes || !Elements.TryGetValue(t.Name + "." + field.Name, out lines))
                        {
                            continue;
                        }
                        if (!nodes)
                        {
                            Component own = field.GetValue(owner) as Component;
                            Place(own != null ? own.gameObject : (GameObject)field.GetValue(owner), own, lines[0], owner, wnd);
                            continue;
                        }
                        Type elementType = list ? field.FieldType.GetGenericArguments()[0] : field.FieldType.GetElementType();
                        IList elements = list ? (IList)Activator.CreateInstance(field.FieldType) : Array.CreateInstance(elementType, lines.Count);
                        for (int i = 0; i < lines.Count; i++)
                        {
                            GameObject element = new GameObject(field.Name);
                            element.transform.parent = owner.transform;
                            Place(element, null, lines[i], owner, wnd);
                            if (list)
                            {
                                elements.Add(element.GetComponent(elementType));
                            }
                            else
                            {
                                elements[i] = element.GetComponent(elementType);
                            }
                        }
                        field.SetValue(owner, elements);
                    }
                }
            }
        }
    }

    private static void Place(GameObject go, Component last, string[] words, MonoBehaviour owner, GameObject wnd)
    {
        for (int i = 1; i < words.Length; i++)
        {
            int split = words[i].IndexOf('=');
            if (words[i] == "template" || words[i] == "hidden")
            {
                go.SetActive(false);
            }
            else if (words[i].StartsWith("child="))
            {
                GameObject child = new GameObject(words[i].Substring(split + 1));
                child.transform.parent = go.transform;
                PrefabPlaceholder.Add(child, FindType(child.name), Templates);
            }
            else if (words[i].StartsWith("click="))
            {
                PlaceButton(go, words[i].Substring(split + 1), owner, wnd);
            }
            else if (words[i].StartsWith("check="))
            {
                UICheckbox checkbox = (UICheckbox)last;
                checkbox.eventReceiver = wnd;
                checkbox.functionName = words[i].Substring(split + 1);
            }
            else if (words[i].StartsWith("radio="))
            {
                string path = words[i].Substring(split + 1);
                int slash = path.LastIndexOf('/');
                Transform root = wnd.transform.Find(path);
                if (root == null)
                {
                    root = new GameObject(path.Substring(slash + 1)).transform;
                    root.parent = slash < 0 ? wnd.transform : wnd.transform.Find(path.Substring(0, slash));
                }
                go.transform.parent = root;
                ((UICheckbox)last).radioButtonRoot = root;
            }
            else if (split > 0)
            {
                SetMember(last, words[i].Substring(0, split), words[i].Substring(split + 1), wnd);
            }
            else
            {
                last = PrefabPlaceholder.Add(go, FindType(words[i]), Templates);
            }
        }
    }

    /// <summary>
    /// The object becomes the button that sends the handler, with the collider that takes its
    /// clicks (a disabled button's is off), to the nearest object from the field's owner up that
    /// has the handler; the handler's own child that the placeholder made for it goes.
    /// </summary>
    private static void PlaceButton(GameObject go, string handler, MonoBehaviour owner, GameObject wnd)
    {
        GameObject target = wnd;
        for (Transform t = owner.transform; t != wnd.transform; t = t.parent)
        {
            foreach (MonoBehaviour c in t.GetComponents<MonoBehaviour>())
            {
                for (Type ct = c.GetType(); target == wnd && ct != typeof(MonoBehaviour); ct = ct.BaseType)
                {
                    if (ct.GetMethod(handler, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly) != null)
                    {
                        target = t.gameObject;
                    }
                }
            }
            if (target != wnd)
            {
                break;
            }
        }
        UIButtonMessage button = go.GetComponent<UIButtonMessage>() ?? go.AddComponent<UIButtonMessage>();
        button.target = target;
        button.functionName = handler;
        if (go.GetComponent<Collider>() == null)
        {
            go.AddComponent<BoxCollider>();
        }
        Transform made = target.transform.Find(handler);
        if (made != null && made.gameObject != go && made.GetComponent<UIButtonMessage>() != null)
        {
            UnityEngine.Object.DestroyImmediate(made.gameObject);
        }
    }

    /// <summary>
    /// Returns the target, so that a member of a struct (a panel's clipRange.w) is written back
    /// into the member that holds the struct.
    /// </summary>
    private static object SetMember(object target, string path, string value, GameObject wnd)
    {
        int dot = path.IndexOf('.');
        string name = dot < 0 ? path : path.Substring(0, dot);
        BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        Type type = target.GetType();
        FieldInfo field = null;
        for (Type t = type; field == null && t != null; t = t.BaseType)
        {
            field = t.GetField(name, flags | BindingFlags.DeclaredOnly);
        }
        PropertyInfo property = field == null ? type.GetProperty(name, flags) : null;
        Type memberType = field != null ? field.FieldType : property.PropertyType;
        object converted;
        if (dot >= 0)
        {
            converted = SetMember(field != null ? field.GetValue(target) : property.GetValue(target), path.Substring(dot + 1), value, wnd);
            if (!memberType.IsValueType)
            {
                return target;
            }
        }
        else if (typeof(Component).IsAssignableFrom(memberType) || memberType == typeof(GameObject))
        {
            // The object the placeholder made for the member goes; "." is the window itself.
            UnityEngine.Object made = (UnityEngine.Object)(field != null ? field.GetValue(target) : property.GetValue(target));
            if (made != null && made.name == name)
            {
                UnityEngine.Object.DestroyImmediate(made is Component ? ((Component)made).gameObject : made);
            }
            Transform found = value == "." ? wnd.transform : wnd.transform.Find(value);
            converted = memberType == typeof(GameObject) ? (object)found.gameObject : found.GetComponent(memberType);
        }
        else
        {
            converted = memberType.IsEnum ? Enum.Parse(memberType, value) : Convert.ChangeType(value, memberType);
        }
        if (field != null)
        {
            field.SetValue(target, converted);
        }
        else
        {
            property.SetValue(target, converted);
        }
        return target;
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
        PlaceElements(go);
        return wnd;
    }

    /// <summary>
    /// An inactive placeholder carrying the component; Awake runs when it is made active.
    /// </summary>
    public static GameObject LoadPrefab(Type componentType)
    {
        GameObject go = PrefabPlaceholder.Make(componentType, Templates);
        PlaceElements(go);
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
