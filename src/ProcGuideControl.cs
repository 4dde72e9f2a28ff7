using UnityEngine;

/// <summary>
/// The story guide that leads the player through the game's procedure steps
/// (MainLogic.ProcGuideStep).
/// </summary>
public class ProcGuideControl : MonoBehaviour
{
    private static ProcGuideControl s_Guide = null;

    void Awake()
    {
        s_Guide = this;
    }

    void OnDestroy()
    {
        if (s_Guide == this)
        {
            s_Guide = null;
        }
    }

    public static void HideGuide()
    {
        if (s_Guide != null)
        {
            s_Guide.gameObject.SetActive(false);
        }
    }
}
