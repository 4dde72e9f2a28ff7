/// <summary>
/// Supplies the UI flag to open next plus an extra data object.
/// </summary>
public interface ISecondFlagToWorld
{
    UIFlag NextUIFlag { get; }
    object ExData { get; }
}
