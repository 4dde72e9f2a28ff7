using UnityEngine;

/// <summary>
/// The lantern world's part beside the scene's CSceneBehaviour. The lantern map shows no player:
/// the main player is hidden while this scene is up and shown again when it goes.
/// </summary>
public class LanternScene : MonoBehaviour
{
    /// <summary>
    /// The lantern map has no player style, so bNewStyle changes nothing here.
    /// </summary>
    public void PlayerEnterScene(bool bNewStyle)
    {
        if (NewPlayer.MainPlayer != null)
        {
            NewPlayer.MainPlayer.IsToShow = false;
        }
    }

    void OnDestroy()
    {
        if (NewPlayer.MainPlayer != null)
        {
            NewPlayer.MainPlayer.IsToShow = true;
        }
    }
}
