/// <summary>
/// A checkbox whose state the code sets. Nothing is drawn here, so the check mark's fade that
/// tells the two apart is not played: both set the state at once, as a click would.
/// </summary>
public class UICheckboxExtern : UICheckbox
{
    public bool CheckedInstantly
    {
        set { isChecked = value; }
    }

    public bool CheckedGradually
    {
        set { isChecked = value; }
    }
}
