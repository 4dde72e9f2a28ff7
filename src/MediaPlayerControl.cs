using UnityEngine;

/// <summary>
/// The background music, and the music player a window puts at a dock. Sound is not played here:
/// the music that would be playing is kept.
/// </summary>
public class MediaPlayerControl : MonoBehaviour
{
    private static MediaPlayerControl s_Player = null;

    /// <summary>
    /// The music player goes under the dock, leaving any other window's.
    /// </summary>
    public static void AttachMedia(Transform dock)
    {
        DettachMedia();
        GameObject go = UIWndLoader.LoadPrefab(typeof(MediaPlayerControl));
        go.transform.parent = dock;
        go.SetActive(true);
        s_Player = go.GetComponent<MediaPlayerControl>();
    }

    public static void DettachMedia()
    {
        if (s_Player != null)
        {
            GameObject player = s_Player.gameObject;
            s_Player = null;
            player.transform.parent = null;
            Destroy(player);
        }
    }

    private static string s_PlayingMusic = string.Empty;

    /// <summary>
    /// The music playing, empty while none is.
    /// </summary>
    public static string PlayingMusic
    {
        get { return s_PlayingMusic; }
    }

    /// <summary>
    /// The music StopMusic stopped, which StartMusic plays again.
    /// </summary>
    private static string s_StoppedMusic = string.Empty;

    public static void StopMusic()
    {
        if (s_PlayingMusic != string.Empty)
        {
            s_StoppedMusic = s_PlayingMusic;
        }
        s_PlayingMusic = string.Empty;
    }

    public static void StartMusic()
    {
        s_PlayingMusic = s_StoppedMusic;
    }
}
