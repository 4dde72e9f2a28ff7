// Stand-in for the NGUI plug-in, written for this project from its callers; not NGUI's code.
using UnityEngine;

// A tween runs while enabled, from 0 to 1 over its duration, then switches itself off.
public abstract class UITweener : MonoBehaviour
{
    public float duration = 1f;

    private float m_Factor;

    public void Reset()
    {
        m_Factor = 0f;
        Sample(0f);
    }

    void Update()
    {
        m_Factor = duration > 0f ? Mathf.Clamp01(m_Factor + Time.deltaTime / duration) : 1f;
        Sample(m_Factor);
        if (m_Factor >= 1f)
            enabled = false;
    }

    protected abstract void Sample(float factor);
}

public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;

    protected override void Sample(float factor)
    {
        UIWidget widget = GetComponent<UIWidget>();
        if (widget != null)
            widget.alpha = Mathf.Lerp(from, to, factor);
    }
}

public class TweenRotation : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void Sample(float factor)
    {
        transform.localRotation = Quaternion.Euler(Vector3.Lerp(from, to, factor));
    }
}

// Pulls its object's local position toward the target, then tells the receiver it arrived.
public class SpringPosition : MonoBehaviour
{
    public Vector3 target;
    public float strength = 10f;
    public bool ignoreTimeScale;
    public GameObject eventReceiver;
    public string callWhenFinished;

    public static SpringPosition Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPosition sp = go.GetComponent<SpringPosition>();
        if (sp == null)
            sp = go.AddComponent<SpringPosition>();
        sp.target = pos;
        sp.strength = strength;
        sp.enabled = true;
        return sp;
    }

    void Update()
    {
        transform.localPosition = Vector3.Lerp(transform.localPosition, target, strength * Time.deltaTime);
        if ((transform.localPosition - target).magnitude < 0.001f)
        {
            transform.localPosition = target;
            enabled = false;
            if (eventReceiver != null && !string.IsNullOrEmpty(callWhenFinished))
                eventReceiver.SendMessage(callWhenFinished, this, SendMessageOptions.DontRequireReceiver);
        }
    }
}
