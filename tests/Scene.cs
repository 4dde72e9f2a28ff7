using UnityEngine;

// Makes a scene part the way the engine stand-in makes any prefab, and runs frames.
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
}
