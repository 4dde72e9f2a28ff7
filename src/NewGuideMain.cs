/// <summary>
/// The guide's steps by the numbers the mission window names them with: GuideStep_0 is no step.
/// </summary>
public class NewGuideMain
{
    public static class Guide_Steps
    {
        public const NewGuideStep GuideStep_0 = NewGuideStep.None;
    }
}
