// Stand-in for the iTween plug-in, written for this project from its callers; not iTween's code.
using System;
using System.Collections;
using UnityEngine;

// One tween on its object: moves, scales, or sends a value to "onupdate" on "onupdatetarget",
// eased over "time" seconds.
public class iTween : MonoBehaviour
{
    public enum EaseType
    {
        linear,
        easeOutCubic,
    }

    private Action<float> m_Apply;
    private float m_Time;
    private float m_Elapsed;
    private EaseType m_Ease;

    public static void ScaleTo(GameObject target, Vector3 scale, float time)
    {
        Vector3 from = target.transform.localScale;
        Launch(target, new Hashtable { { "time", time } }, t => target.transform.localScale = Vector3.Lerp(from, scale, t));
    }

    public static void MoveTo(GameObject target, Hashtable args)
    {
        // Only a Vector3 works here; iTween also accepts a Transform for "position".
        Vector3 to = (Vector3)args["position"];
        if (args.ContainsKey("islocal") && (bool)args["islocal"])
        {
            Vector3 from = target.transform.localPosition;
            Launch(target, args, t => target.transform.localPosition = Vector3.Lerp(from, to, t));
        }
        else
        {
            Vector3 from = target.transform.position;
            Launch(target, args, t => target.transform.position = Vector3.Lerp(from, to, t));
        }
    }

    public static void ValueTo(GameObject target, Hashtable args)
    {
        float from = Convert.ToSingle(args["from"]);
        float to = Convert.ToSingle(args["to"]);
        GameObject receiver = args.ContainsKey("onupdatetarget") ? (GameObject)args["onupdatetarget"] : target;
        string method = (string)args["onupdate"];
        Launch(target, args, t => receiver.SendMessage(method, from + (to - from) * t, SendMessageOptions.DontRequireReceiver));
    }

    private static void Launch(GameObject target, Hashtable args, Action<float> apply)
    {
        iTween tween = target.AddComponent<iTween>();
        tween.m_Apply = apply;
        tween.m_Time = args.ContainsKey("time") ? Convert.ToSingle(args["time"]) : 1f;
        // Without "easetype" this stub uses easeOutCubic, where iTween defaults to easeOutExpo; a
        // string easetype, which iTween accepts, fails this cast.
        tween.m_Ease = args.ContainsKey("easetype") ? (EaseType)args["easetype"] : EaseType.easeOutCubic;
    }

    void Update()
    {
        m_Elapsed += Time.deltaTime;
        float t = m_Time > 0f ? Mathf.Clamp01(m_Elapsed / m_Time) : 1f;
        if (m_Ease == EaseType.easeOutCubic)
            t = 1f - (1f - t) * (1f - t) * (1f - t);
        m_Apply(t);
        if (m_Elapsed >= m_Time)
            Destroy(this);
    }
}
