using System.Collections.Generic;
using UnityEngine;

// Makes a scene part the way the engine stand-in makes any prefab, runs frames, clicks an object
// and reads a label or the goods cells of a grid.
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

    // Each cell's "name*count", with " VIP" where its VIP mark shows.
    public static List<string> Goods(string gridPath)
    {
        List<string> goods = new List<string>();
        foreach (GameObject item in GameObject.Find(gridPath).GetComponent<UISimpleGrid>().GridItems)
            goods.Add(Part<UILabel>(item.transform, "m_LabelName").text + "*" + Part<UILabel>(item.transform, "m_LabelCount").text
                + (item.transform.Find("m_VipMark").gameObject.activeSelf ? " VIP" : ""));
        return goods;
    }
}
