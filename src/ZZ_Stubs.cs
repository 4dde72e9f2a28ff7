// Temporary stub of a member another area owns (area 18: the share texts), with the signature the
// first-commit call sites imply. Dropped at that area's merge, where the owner's class takes its
// place.

public class ShareContentFactory
{
    private class Content : IShareContent
    {
        public string GetContent()
        {
            return string.Empty;
        }

        public bool CanShare()
        {
            return true;
        }
    }

    public static IShareContent GetShareContent(ShareUIFlag flag)
    {
        return new Content();
    }
}
