/*
 * Checks Md5Helper's three MD5 forms against the standard digest of "abc": raw bytes from a
 * string, hex from a byte array and hex from a file's contents. A path whose file no longer exists
 * gives an empty string.
 */
using System.IO;
using System.Text;
using Xunit;

public class Md5HelperTests
{
    [Fact]
    public void Md5OfTextBytesAndFile()
    {
        // getMd5Hash returns raw bytes, which are turned into lower-case hex here for the
        // comparison.
        Assert.Equal("900150983cd24fb0d6963f7d28e17f72", System.Convert.ToHexStringLower(Md5Helper.getMd5Hash("abc")));
        Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Md5Helper.GetByteMd5String(Encoding.ASCII.GetBytes("abc")));
        string path = Path.GetTempFileName();
        File.WriteAllText(path, "abc");
        Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Md5Helper.GetFileMd5String(path));
        File.Delete(path);
        Assert.Equal(string.Empty, Md5Helper.GetFileMd5String(path));
    }
}
