// Stand-in for the Unity engine, written for this project from its callers; not Unity's code.
// Drawing, sound, physics and animation keep the state that the game reads back and do nothing else.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum WrapMode
    {
        Default = 0,
        Once = 1,
        Loop = 2,
        ClampForever = 8,
    }

    public enum QueueMode
    {
        CompleteOthers = 0,
        PlayNow = 2,
    }

    public class AnimationClip : Object
    {
        public float length;
    }

    public sealed class AnimationEvent
    {
        public string functionName;
        public float time;
    }

    public sealed class AnimationState
    {
        public AnimationClip clip;
        public WrapMode wrapMode;
        public int layer;
        public float speed = 1f;
        public float weight;
        public float time;
    }

    public sealed class Animation : Behaviour
    {
        private readonly Dictionary<string, AnimationState> m_States = new Dictionary<string, AnimationState>();

        public AnimationClip clip;

        public string playing { get; private set; }

        public AnimationState this[string name]
        {
            get
            {
                m_States.TryGetValue(name, out AnimationState state);
                return state;
            }
        }

        // The animation keeps its own copy of the clip: its callers destroy the clip they get back
        // and release the loaded one apart.
        public void AddClip(AnimationClip clip, string newName)
        {
            if (clip != null)
                m_States[newName] = new AnimationState { clip = new AnimationClip { name = clip.name, length = clip.length } };
        }

        public AnimationClip GetClip(string name)
        {
            return this[name]?.clip;
        }

        public void RemoveClip(AnimationClip clip)
        {
            foreach (KeyValuePair<string, AnimationState> pair in new List<KeyValuePair<string, AnimationState>>(m_States))
                if (pair.Value.clip == clip)
                    m_States.Remove(pair.Key);
        }

        public void CrossFade(string animation)
        {
            CrossFade(animation, 0.3f);
        }

        public void CrossFade(string animation, float fadeLength)
        {
            if (m_States.ContainsKey(animation))
                playing = animation;
        }

        public void CrossFadeQueued(string animation, float fadeLength, QueueMode queue)
        {
            CrossFade(animation, fadeLength);
        }

        public void Rewind(string name)
        {
            AnimationState state = this[name];
            if (state != null)
                state.time = 0f;
        }

        public void Stop()
        {
            playing = null;
        }

        public void Stop(string name)
        {
            if (playing == name)
                playing = null;
        }
    }

    public class AudioSource : Behaviour
    {
    }

    public class ParticleSystem : Component
    {
        public float startSize = 1f;
        public float duration = 1f;

        // Plays for its duration from when its object was last made active.
        public bool isPlaying
        {
            get { return gameObject.activeInHierarchy && Time.time - m_GameObject.m_ActivatedAt < duration; }
        }
    }

    public class Camera : Behaviour
    {
        public float depth;
        public float orthographicSize = 1f;

        // An orthographic view: the camera's position sits at the screen's centre and
        // orthographicSize is half the screen's height in world units.
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 local = transform.InverseTransformPoint(position);
            float unit = Screen.height / (2f * orthographicSize);
            return new Vector3(Screen.width / 2f + local.x * unit, Screen.height / 2f + local.y * unit, local.z);
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            float unit = Screen.height / (2f * orthographicSize);
            Vector3 local = new Vector3((position.x - Screen.width / 2f) / unit, (position.y - Screen.height / 2f) / unit, position.z);
            return transform.TransformPoint(local);
        }
    }

    public class Collider : Behaviour
    {
        public virtual Bounds bounds
        {
            get { return new Bounds(transform.position, Vector3.zero); }
        }
    }

    public class BoxCollider : Collider
    {
        public Vector3 size = Vector3.one;
        public Vector3 center = Vector3.zero;

        public override Bounds bounds
        {
            get { return new Bounds(transform.TransformPoint(center), Vector3.Scale(transform.lossyScale, size)); }
        }
    }

    public class CapsuleCollider : Collider
    {
    }

    public enum RigidbodyConstraints
    {
        None = 0,
        FreezeRotation = 112,
    }

    public class Rigidbody : Component
    {
        public RigidbodyConstraints constraints;
        public bool useGravity = true;
    }

    public class MeshFilter : Component
    {
    }
}
