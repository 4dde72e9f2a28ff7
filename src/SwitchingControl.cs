using System.Collections;
using UnityEngine;

/// <summary>
/// The screen that covers a scene switch.
/// </summary>
public class SwitchingControl : MonoBehaviour
{
    private static SwitchingControl s_Control;

    /// <summary>
    /// Takes one frame, so the screen is up before the caller goes on to the switch.
    /// </summary>
    public static IEnumerator ShowSwitching()
    {
        if (s_Control == null)
        {
            GameObject go = UIWndLoader.LoadPrefab(typeof(SwitchingControl));
            DontDestroyOnLoad(go);
            s_Control = go.GetComponent<SwitchingControl>();
        }
        s_Control.gameObject.SetActive(true);
        yield return null;
    }

    public static void HideSwitching()
    {
        if (s_Control != null)
        {
            s_Control.gameObject.SetActive(false);
        }
    }
}
