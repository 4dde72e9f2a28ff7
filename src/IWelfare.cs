/// <summary>
/// Welfare entry: click handler, open check, sprite name and state flag.
/// </summary>
public interface IWelfare
{
    void OnClickBtn();
    bool IsOpening();
    string GetSpritName();
    bool GetState();
}
