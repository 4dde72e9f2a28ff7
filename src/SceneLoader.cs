using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Loads the scenes the game switches between.
/// </summary>
public static class SceneLoader
{
    /// <summary>
    /// The scene part that a scene's root carries beside its CSceneBehaviour, made as a prefab
    /// placeholder, by scene name.
    /// </summary>
    private static Dictionary<string, System.Type> s_SceneParts = new Dictionary<string, System.Type>
    {
        { "Divorce", typeof(DivorceSceneBehaviour) },
    };

    /// <summary>
    /// The previous scene goes with every root object that nothing keeps with DontDestroyOnLoad,
    /// and the new one becomes CSceneBehaviour.Current; the players, the windows and the rest of
    /// the objects the game keeps stay. Scenes are art, which is missing here: the scene is a blank
    /// root object named sceneName carrying its CSceneBehaviour and its part, if any. Takes a frame.
    /// </summary>
    public static IEnumerator LoadStageScene(string sceneName)
    {
        Application.LoadLevel(sceneName);

        System.Type partType;
        GameObject sceneRoot = (s_SceneParts.TryGetValue(sceneName, out partType) ? UIWndLoader.LoadPrefab(partType) : new GameObject());
        sceneRoot.name = sceneName;
        sceneRoot.AddComponent<CSceneBehaviour>();
        sceneRoot.SetActive(true);
        yield return null;
    }
}
