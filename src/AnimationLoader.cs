using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Loads animation clips by name and keeps them until released: single clips each with a count of
/// the loads not yet released, and the clips each kind of scene loads for its players, which go
/// together when that scene is left. Clips are art, which is missing here: a clip is a blank one
/// named after its file.
/// </summary>
public static class AnimationLoader
{
    private enum SceneAni
    {
        Room,
        Stage,
        Guide,
        WeddingOut,
        Studio,
        World,
    }

    public const string StandWorldBoy = "Stand_World_Boy";
    public const string StandWorldGirl = "Stand_World_Girl";
    public const string DressBoy = "Dress_Boy";
    public const string DressGirl = "Dress_Girl";
    public const string DressBehind = "Dress_Behind";
    public const string StandRoomBoy_A = "Stand_Room_Boy_A";
    public const string StandRoomGirl_A = "Stand_Room_Girl_A";
    public const string WalkBoy = "Walk_Boy";
    public const string WalkGirl = "Walk_Girl";

    private static Dictionary<string, AnimationClip> s_SingleClips = new Dictionary<string, AnimationClip>();
    private static Dictionary<string, int> s_SingleRefCount = new Dictionary<string, int>();
    private static Dictionary<SceneAni, Dictionary<string, AnimationClip>> s_SceneClips = new Dictionary<SceneAni, Dictionary<string, AnimationClip>>();

    /// <summary>
    /// Takes a frame when the clip is not loaded yet. Each call needs its own ReleaseSignleAnimation.
    /// </summary>
    public static IEnumerator LoadSingleAnimation(string clipName)
    {
        int count;
        if (s_SingleRefCount.TryGetValue(clipName, out count))
        {
            s_SingleRefCount[clipName] = count + 1;
            yield break;
        }

        AnimationClip clip = new AnimationClip();
        clip.name = clipName;
        s_SingleClips[clipName] = clip;
        s_SingleRefCount[clipName] = 1;
        yield return null;
    }

    /// <summary>
    /// The world's clips (standing and dressing up) are loaded.
    /// </summary>
    public static bool WorldAniExist
    {
        get { return s_SceneClips.ContainsKey(SceneAni.World); }
    }

    /// <summary>
    /// Loads the world's clips once; they stay for the whole run. Takes a frame when they are not
    /// loaded yet.
    /// </summary>
    public static IEnumerator LoadWorldAnimation()
    {
        if (WorldAniExist)
        {
            yield break;
        }
        Dictionary<string, AnimationClip> clips = new Dictionary<string, AnimationClip>();
        foreach (string clipName in new string[] { StandWorldBoy, StandWorldGirl, DressBoy, DressGirl, DressBehind })
        {
            AnimationClip clip = new AnimationClip();
            clip.name = clipName;
            clips[clipName] = clip;
        }
        s_SceneClips[SceneAni.World] = clips;
        yield return null;
    }

    /// <summary>
    /// The wedding room's clips (standing and walking) are loaded.
    /// </summary>
    public static bool WeddingAniExist
    {
        get { return s_SceneClips.ContainsKey(SceneAni.WeddingOut); }
    }

    /// <summary>
    /// Loads the wedding room's clips; they stay until ClearWeddingOutSceneAnimation. Takes a
    /// frame when they are not loaded yet.
    /// </summary>
    public static IEnumerator LoadWeddingOutAnimation()
    {
        if (WeddingAniExist)
        {
            yield break;
        }
        Dictionary<string, AnimationClip> clips = new Dictionary<string, AnimationClip>();
        foreach (string clipName in new string[] { StandRoomBoy_A, StandRoomGirl_A, WalkBoy, WalkGirl })
        {
            AnimationClip clip = new AnimationClip();
            clip.name = clipName;
            clips[clipName] = clip;
        }
        s_SceneClips[SceneAni.WeddingOut] = clips;
        yield return null;
    }

    /// <summary>
    /// A loaded clip, single or a scene's; null when none of that name is loaded.
    /// </summary>
    public static AnimationClip GetAnimationClip(string clipName)
    {
        AnimationClip clip;
        if (s_SingleClips.TryGetValue(clipName, out clip))
        {
            return clip;
        }
        foreach (Dictionary<string, AnimationClip> clips in s_SceneClips.Values)
        {
            if (clips.TryGetValue(clipName, out clip))
            {
                return clip;
            }
        }
        return null;
    }

    public static void ReleaseSignleAnimation(string clipName)
    {
        int count;
        if (s_SingleRefCount.TryGetValue(clipName, out count))
        {
            if (count > 1)
            {
                s_SingleRefCount[clipName] = count - 1;
            }
            else
            {
                s_SingleRefCount.Remove(clipName);
                AnimationClip clip = s_SingleClips[clipName];
                s_SingleClips.Remove(clipName);
                Object.Destroy(clip);
            }
        }
    }

    public static void ClearRoomSceneAnimation()
    {
        ClearSceneAnimation(SceneAni.Room);
    }

    public static void ClearStageSceneAnimation()
    {
        ClearSceneAnimation(SceneAni.Stage);
    }

    public static void ClearGuideSceneAnimation()
    {
        ClearSceneAnimation(SceneAni.Guide);
    }

    public static void ClearWeddingOutSceneAnimation()
    {
        ClearSceneAnimation(SceneAni.WeddingOut);
    }

    public static void ClearStudioSceneAnimation()
    {
        ClearSceneAnimation(SceneAni.Studio);
    }

    private static void ClearSceneAnimation(SceneAni scene)
    {
        Dictionary<string, AnimationClip> clips;
        if (s_SceneClips.TryGetValue(scene, out clips))
        {
            foreach (AnimationClip clip in clips.Values)
            {
                Object.Destroy(clip);
            }
            s_SceneClips.Remove(scene);
        }
    }
}
