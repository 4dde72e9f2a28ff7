/// <summary>
/// The sex whose goods the mall shows: the model shown wears them.
/// </summary>
public class MallGenderFilter
{
    public static Sex_Type GenderFilter = Sex_Type.None;
}
