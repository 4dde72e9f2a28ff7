using UnityEngine;

/// <summary>
/// Marks the dance stage scene, beside its CSceneBehaviour.
/// </summary>
public class StageScene : MonoBehaviour
{
}
