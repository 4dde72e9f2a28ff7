using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Loads effects by name and keeps each loaded one as a source that instances are made from, until
/// every load of it has been released. Effects are art, which is missing here: a source is a blank
/// inactive object named after the effect.
/// </summary>
public static class EffectLoader
{
    private class EffectSource
    {
        public GameObject m_Source;
        public int m_nRefCount;
    }

    private static Dictionary<string, EffectSource> s_Effects = new Dictionary<string, EffectSource>();

    /// <summary>
    /// Takes a frame when the effect is not loaded yet. Each call needs its own ReleaseEffect.
    /// </summary>
    public static IEnumerator LoadEffectAsync(string effectName)
    {
        EffectSource effect;
        if (s_Effects.TryGetValue(effectName, out effect))
        {
            effect.m_nRefCount++;
            yield break;
        }

        GameObject source = new GameObject(effectName);
        source.SetActive(false);
        Object.DontDestroyOnLoad(source);
        s_Effects[effectName] = new EffectSource { m_Source = source, m_nRefCount = 1 };
        yield return null;
    }

    /// <summary>
    /// Null until LoadEffectAsync has loaded it.
    /// </summary>
    public static GameObject GetEffectSource(string effectName)
    {
        EffectSource effect;
        if (s_Effects.TryGetValue(effectName, out effect))
        {
            return effect.m_Source;
        }
        return null;
    }

    public static void ReleaseEffect(string effectName)
    {
        EffectSource effect;
        if (s_Effects.TryGetValue(effectName, out effect))
        {
            effect.m_nRefCount--;
            if (effect.m_nRefCount <= 0)
            {
                s_Effects.Remove(effectName);
                Object.Destroy(effect.m_Source);
            }
        }
    }
}
