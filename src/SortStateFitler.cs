/// <summary>
/// How the mall's goods are sorted by price now.
/// </summary>
public class SortStateFitler
{
    public static SortType SortState = SortType.SortType_Default;

    public static void ResetDefault()
    {
        SortState = SortType.SortType_Default;
    }
}
