// Stand-in for the Unity engine, written for this project; not Unity's code.
// Prefabs are not written here. A placeholder is made from a component type instead: an object
// with that component whose unset serialized fields are wired the way the editor would have, and
// a button for each click handler that the editor wires to a button (a UIButtonMessage), and a
// check handler as the receiver of the component's checkboxes.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class PrefabPlaceholder
    {
        // Returns the object, named after the type, inactive: Awake runs when the caller makes it
        // active, after every field is wired. templates maps "Class.field" of a GameObject field
        // to the components its template object carries, for code that asks a clone for them; such
        // a template stands for a prefab asset: it stays inactive and its clones come out active.
        public static GameObject Make(Type componentType, IDictionary<string, Type[]> templates)
        {
            return Make(componentType, templates, null);
        }

        // A part of a prefab: made under parent first, so its fields are wired to the parent's
        // components as they would be inside the prefab.
        public static GameObject Make(Type componentType, IDictionary<string, Type[]> templates, Transform parent)
        {
            GameObject go = new GameObject(componentType.Name);
            go.SetActive(false);
            if (parent != null)
                go.m_Transform.SetParentRaw(parent);
            AddAndWire(go, componentType, componentType.Assembly, templates);
            return go;
        }

        // A component for an object of a prefab being made that its fields did not make (one the
        // editor placed), wired the same way: a plug-in's component (a label, a sprite) keeps its
        // defaults, as only the calling game's classes are wired.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Component Add(GameObject go, Type componentType, IDictionary<string, Type[]> templates)
        {
            return AddAndWire(go, componentType, Assembly.GetCallingAssembly(), templates);
        }

        // Adds the component (and what it requires) and wires each component that was added.
        private static Component AddAndWire(GameObject go, Type type, Assembly game, IDictionary<string, Type[]> templates)
        {
            int before = go.m_Components.Count;
            Component added = go.AddComponent(type);
            foreach (Component c in go.m_Components.GetRange(before, go.m_Components.Count - before))
                Wire(c, game, templates);
            return added;
        }

        // Only fields that the game's own classes declare are wired; plug-in and engine
        // components keep their defaults.
        private static void Wire(Component comp, Assembly game, IDictionary<string, Type[]> templates)
        {
            for (Type t = comp.GetType(); t != null && t.Assembly == game; t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false) || (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false)))
                        continue;
                    if (f.GetValue(comp) != null)
                        continue;
                    Type ft = f.FieldType;
                    if (ft.IsArray)
                        f.SetValue(comp, Array.CreateInstance(ft.GetElementType(), 0));
                    else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>))
                        f.SetValue(comp, Activator.CreateInstance(ft));
                    else if (ft == typeof(GameObject))
                        f.SetValue(comp, MakeTemplate(comp.m_GameObject, t.Name + "." + f.Name, game, templates));
                    else if (ft == typeof(Transform))
                        f.SetValue(comp, NewChild(comp.m_GameObject, f.Name).m_Transform);
                    else if (typeof(Component).IsAssignableFrom(ft) && !ft.IsAbstract)
                        f.SetValue(comp, FindUpwards(comp, ft) ?? AddAndWire(NewChild(comp.m_GameObject, f.Name), ft, game, templates));
                }
                AddButtons(comp, t);
                AddCheckReceivers(comp, t);
            }
        }

        // The one method named like a check handler (OnCheckPiece, ...) taking a bool gets the state
        // of the component's checkbox fields, as the editor wires a checkbox's event receiver.
        private static void AddCheckReceivers(Component comp, Type t)
        {
            Type checkbox = FindType("UICheckbox");
            if (checkbox == null)
                return;
            MethodInfo handler = null;
            foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                ParameterInfo[] ps = m.GetParameters();
                if (!m.Name.StartsWith("OnCheck") || ps.Length != 1 || ps[0].ParameterType != typeof(bool))
                    continue;
                if (handler != null)
                    return;
                handler = m;
            }
            if (handler == null)
                return;
            foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                Component box = checkbox.IsAssignableFrom(f.FieldType) ? f.GetValue(comp) as Component : null;
                if (box == null || checkbox.GetField("eventReceiver").GetValue(box) != null)
                    continue;
                checkbox.GetField("eventReceiver").SetValue(box, comp.m_GameObject);
                checkbox.GetField("functionName").SetValue(box, handler.Name);
            }
        }

        // A method named like a click handler (OnClickStart, OnHelpClick, ...; not OnClick itself,
        // which the clicked object gets) taking nothing or the button gets a child named after it
        // carrying NGUI's UIButtonMessage aimed at the component's object, as the editor wires one;
        // a property's accessor (IsClicked) is none.
        private static void AddButtons(Component comp, Type t)
        {
            Type message = FindType("UIButtonMessage");
            if (message == null)
                return;
            foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                ParameterInfo[] ps = m.GetParameters();
                if (m.Name == "OnClick" || m.IsSpecialName || !m.Name.Contains("Click") || ps.Length > 1 || (ps.Length == 1 && ps[0].ParameterType != typeof(GameObject)))
                    continue;
                if (comp.m_GameObject.m_Transform.Find(m.Name) != null)
                    continue;
                Component button = NewChild(comp.m_GameObject, m.Name).AddComponent(message);
                message.GetField("target").SetValue(button, comp.m_GameObject);
                message.GetField("functionName").SetValue(button, m.Name);
            }
        }

        private static Type FindType(string name)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type type = assembly.GetType(name);
                if (type != null)
                    return type;
            }
            return null;
        }

        private static GameObject MakeTemplate(GameObject parent, string key, Assembly game, IDictionary<string, Type[]> templates)
        {
            GameObject child = NewChild(parent, key.Substring(key.IndexOf('.') + 1));
            Type[] types = FindTemplate(parent, key, templates);
            if (types != null)
            {
                child.m_ActiveSelf = false;
                child.m_Prefab = true;
                foreach (Type type in types)
                    AddAndWire(child, type, game, templates);
            }
            return child;
        }

        // "Class.field", or first "Owner.ownerField.field" where the holder is the object wired to
        // a field of its parent's Owner: a class whose template differs between the objects that
        // hold it (a grid whose cells are pages of one list or of another).
        private static Type[] FindTemplate(GameObject holder, string key, IDictionary<string, Type[]> templates)
        {
            Type[] types;
            if (templates == null)
                return null;
            Transform owner = holder.m_Transform.m_Parent;
            if (owner != null)
            {
                foreach (Component c in owner.m_GameObject.m_Components)
                    if (templates.TryGetValue(c.GetType().Name + "." + holder.name + key.Substring(key.IndexOf('.')), out types))
                        return types;
            }
            return templates.TryGetValue(key, out types) ? types : null;
        }

        // The same object (other than the field's own component) or an ancestor carrying the type.
        private static Component FindUpwards(Component comp, Type type)
        {
            for (Transform t = comp.m_GameObject.m_Transform; t != null; t = t.m_Parent)
            {
                foreach (Component c in t.m_GameObject.m_Components)
                    if (c != comp && type.IsInstanceOfType(c))
                        return c;
            }
            return null;
        }

        private static GameObject NewChild(GameObject parent, string name)
        {
            GameObject child = new GameObject(name);
            child.m_Transform.SetParentRaw(parent.m_Transform);
            return child;
        }
    }
}
