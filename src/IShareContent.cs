/// <summary>
/// Shareable content: its text and whether it can be shared now.
/// </summary>
public interface IShareContent
{
    string GetContent();
    bool CanShare();
}
