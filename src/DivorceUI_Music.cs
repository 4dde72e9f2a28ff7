using UnityEngine;

/// <summary>
/// The divorce window's music. Sound is not played here: whether it would be playing is kept.
/// </summary>
public class DivorceUI_Music : MonoBehaviour
{
    private bool m_Playing = false;

    public bool IsPlaying
    {
        get { return m_Playing; }
    }

    public void PlayDivorceMusic()
    {
        m_Playing = true;
    }

    public void StopDivorceMusic()
    {
        m_Playing = false;
    }
}
