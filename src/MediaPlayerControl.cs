using UnityEngine;

/// <summary>
/// The background music. Sound is not played here: the music that would be playing is kept.
/// </summary>
public class MediaPlayerControl : MonoBehaviour
{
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
