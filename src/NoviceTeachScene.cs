using UnityEngine;

/// <summary>
/// The novice teaching scene's part beside its CSceneBehaviour: the teaching runs from the scene's
/// start until it is stopped.
/// </summary>
public class NoviceTeachScene : MonoBehaviour
{
    private bool m_IsTeaching = true;

    public bool IsTeaching
    {
        get { return m_IsTeaching; }
    }

    /// <summary>
    /// Ends the teaching where it stands, with whatever it was running.
    /// </summary>
    public void StopNoviceTeach()
    {
        m_IsTeaching = false;
        StopAllCoroutines();
    }
}
