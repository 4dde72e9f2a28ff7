using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Sits on a body and calls a receiver back at points of its clips: each event's functionName is
/// sent to the receiver, with the event, once the clip has played to the event's time.
/// </summary>
public class CAniEventNoticer : MonoBehaviour
{
    private Animation m_Animation;
    private GameObject m_Receiver;
    private Dictionary<string, List<AnimationEvent>> m_Events = new Dictionary<string, List<AnimationEvent>>();
    private string m_PlayingClip;
    private float m_PlayedTime;

    /// <summary>
    /// False, binding nothing, without an animation or a receiver.
    /// </summary>
    public bool Bind(Animation ani, GameObject receiver)
    {
        if (ani == null || receiver == null)
        {
            return false;
        }
        m_Animation = ani;
        m_Receiver = receiver;
        m_Events.Clear();
        return true;
    }

    public void AddAniEvent(string clipName, AnimationEvent aniEvent)
    {
        List<AnimationEvent> events;
        if (!m_Events.TryGetValue(clipName, out events))
        {
            events = new List<AnimationEvent>();
            m_Events[clipName] = events;
        }
        events.Add(aniEvent);
    }

    /// <summary>
    /// A clip's time runs at its state's speed from when it starts playing (or is rewound).
    /// </summary>
    void Update()
    {
        if (m_Animation == null || m_Receiver == null || m_Animation.playing == null)
        {
            m_PlayingClip = null;
            return;
        }
        AnimationState state = m_Animation[m_Animation.playing];
        if (m_PlayingClip != m_Animation.playing || state.time == 0f && m_PlayedTime > 0f)
        {
            m_PlayingClip = m_Animation.playing;
            m_PlayedTime = 0f;
        }
        float before = m_PlayedTime;
        m_PlayedTime += Time.deltaTime * state.speed;
        state.time = m_PlayedTime;
        List<AnimationEvent> events;
        if (m_Events.TryGetValue(m_PlayingClip, out events))
        {
            foreach (AnimationEvent aniEvent in events)
            {
                if (before < aniEvent.time && m_PlayedTime >= aniEvent.time)
                {
                    m_Receiver.SendMessage(aniEvent.functionName, aniEvent, SendMessageOptions.DontRequireReceiver);
                }
            }
        }
    }
}
