using System.Collections;
using UnityEngine;

/// <summary>
/// Loads the scenes the game switches between.
/// </summary>
public static class SceneLoader
{
    /// <summary>
    /// Loading a scene destroys the previous one and every object not kept across scenes. Scenes
    /// are art, which is missing here: the scene is a blank root object named sceneName carrying the
    /// CSceneBehaviour that becomes CSceneBehaviour.Current. Takes a frame.
    /// </summary>
    public static IEnumerator LoadStageScene(string sceneName)
    {
        Application.LoadLevel(sceneName);

        GameObject sceneRoot = new GameObject(sceneName);
        sceneRoot.AddComponent<CSceneBehaviour>();
        yield return null;
    }
}
