using UnityEngine;

/// <summary>
/// The area over a shown player model: dragging across it turns the model about its upright axis.
/// </summary>
public class PlayerScrutinizeControl : MonoBehaviour
{
    private const float DegreesPerPixel = 0.5f;

    public NewPlayer TargetPlayer { get; set; }

    /// <summary>
    /// Sent by NGUI while the area is dragged; dragging right turns the model to its left.
    /// </summary>
    void OnDrag(Vector2 delta)
    {
        if (TargetPlayer != null)
        {
            Transform tf = TargetPlayer.transform;
            tf.localRotation = Quaternion.AngleAxis(-delta.x * DegreesPerPixel, Vector3.up) * tf.localRotation;
        }
    }
}
