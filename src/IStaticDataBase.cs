/// <summary>
/// Static data record with a uint ID, loaded from a file stream.
/// </summary>
public interface IStaticDataBase
{
    uint ID { get; }
    bool Load(XQFileStream file);
}
