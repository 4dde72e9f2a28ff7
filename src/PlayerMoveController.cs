using UnityEngine;

/// <summary>
/// The main player's own moves in a scene where it walks about; m_SceneId is that scene.
/// </summary>
public class PlayerMoveController : MonoBehaviour
{
    public SceneMove m_SceneId = SceneMove.None;
}
