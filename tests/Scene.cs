using UnityEngine;

// Makes a scene part the way the engine stand-in makes any prefab, runs frames, clicks an object
// and reads a label.
public static class Scene
{
    public static T Make<T>() where T : Component
    {
        GameObject go = PrefabPlaceholder.Make(typeof(T), null);
        go.SetActive(true);
        return go.GetComponent<T>();
    }

    public static T Part<T>(Component owner, string child) where T : Component
    {
        return owner.transform.Find(child).GetComponent<T>();
    }

    public static void Frames(int count)
    {
        for (int i = 0; i < count; i++)
            EngineLoop.Step();
    }

    public static void Click(string path)
    {
        UICamera.Notify(GameObject.Find(path), "OnClick", null);
    }

    public static string Label(string path)
    {
        return GameObject.Find(path).GetComponent<UILabel>().text;
    }
}
