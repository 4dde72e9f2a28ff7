using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The lantern world's part beside the scene's CSceneBehaviour. The lantern map shows no player:
/// the main player is hidden while this scene is up and shown again when it goes. The world's
/// window turns its pages through the scene: the chosen parts fade out while the map turns its
/// page, and fade in again when the new page is built.
/// </summary>
public class LanternScene : MonoBehaviour
{
    public delegate void FadeOutFinished();

    [SerializeField]
    private float m_fFadeTime = 0.3f;

    private List<LanternTweenAlphaType> m_ListFadedOut = new List<LanternTweenAlphaType>();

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

    /// <summary>
    /// The parts of typeList fade out while the map turns to the page paraStr names
    /// ("PreviousPage", "NextPage"); onFinished runs when the fade is over. The map's page turn is
    /// art, which is missing here: only the fade's time passes.
    /// </summary>
    public void DoTweenAlphaFadeOut(List<LanternTweenAlphaType> typeList, string paraStr, FadeOutFinished onFinished)
    {
        m_ListFadedOut.Clear();
        m_ListFadedOut.AddRange(typeList);
        StartCoroutine(FadeOut(onFinished));
    }

    /// <summary>
    /// The parts faded out come back; with none faded out nothing changes.
    /// </summary>
    public void FinishTweenAlphaFadeOut()
    {
        m_ListFadedOut.Clear();
    }

    private IEnumerator FadeOut(FadeOutFinished onFinished)
    {
        yield return new WaitForSeconds(m_fFadeTime);
        if (onFinished != null)
        {
            onFinished();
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
