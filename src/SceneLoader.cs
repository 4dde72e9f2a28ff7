using System.Collections;
using UnityEngine;

/// <summary>
/// Loads the scenes the game switches between.
/// </summary>
public static class SceneLoader
{
    /// <summary>
    /// The previous scene goes and the new one becomes CSceneBehaviour.Current; the players, the
    /// windows and the rest of the game's objects stay. Scenes are art, which is missing here: the
    /// scene is a blank root object named sceneName carrying its CSceneBehaviour. Takes a frame, by
    /// whose end the previous scene is destroyed.
    /// </summary>
    public static IEnumerator LoadStageScene(string sceneName)
    {
        if (CSceneBehaviour.Current != null)
        {
            Object.Destroy(CSceneBehaviour.Current.gameObject);
        }

        GameObject sceneRoot = new GameObject(sceneName);
        sceneRoot.AddComponent<CSceneBehaviour>();
        yield return null;
    }
}
