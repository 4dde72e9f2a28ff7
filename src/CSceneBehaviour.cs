using UnityEngine;

/// <summary>
/// On the root object of the scene SceneLoader loaded; the scene's own parts (WorldScene,
/// StageScene, ...) are added beside it.
/// </summary>
public class CSceneBehaviour : MonoBehaviour
{
    private static CSceneBehaviour s_Current = null;

    /// <summary>
    /// The loaded scene's, null while none is loaded.
    /// </summary>
    public static CSceneBehaviour Current
    {
        get { return s_Current; }
    }

    void Awake()
    {
        s_Current = this;
    }

    void OnDestroy()
    {
        if (s_Current == this)
        {
            s_Current = null;
        }
    }
}
