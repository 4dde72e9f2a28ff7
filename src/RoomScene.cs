using UnityEngine;

/// <summary>
/// The room scene's part beside its CSceneBehaviour: windows opened from the room (the mall) find
/// it to know they are in a room.
/// </summary>
public class RoomScene : MonoBehaviour
{
}
