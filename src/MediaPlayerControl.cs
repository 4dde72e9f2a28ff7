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

    public static void StopMusic()
    {
        s_PlayingMusic = string.Empty;
    }
}
