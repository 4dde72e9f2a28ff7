using System.IO;
using System.Text;
using Xunit;

public class AlroviaTests
{
    [Fact]
    public void Md5OfTextBytesAndFile()
    {
        Assert.Equal("900150983cd24fb0d6963f7d28e17f72", System.Convert.ToHexStringLower(ALROVIA.getMd5Hash("abc")));
        Assert.Equal("900150983cd24fb0d6963f7d28e17f72", ALROVIA.GetByteMd5String(Encoding.ASCII.GetBytes("abc")));
        string path = Path.GetTempFileName();
        File.WriteAllText(path, "abc");
        Assert.Equal("900150983cd24fb0d6963f7d28e17f72", ALROVIA.GetFileMd5String(path));
        File.Delete(path);
        Assert.Equal(string.Empty, ALROVIA.GetFileMd5String(path));
    }
}
