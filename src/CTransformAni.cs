/// <summary>
/// The idle clips of a transformation (a ride), one for each sex.
/// </summary>
public class CTransformAni
{
    public int ID { get; set; }

    public string ManAniName { get; set; }

    public string WomanAniName { get; set; }
}
