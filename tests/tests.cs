/*
 * Checks awxProduct3CommonTestFormat's answers: file-name detection against temporary files
 * holding a 50-byte header, and the XML-flag and header tests against fixed strings.
 */
#:package xunit.v3@3.2.2
#:project ../awxProduct3Common.csproj
using renvofen.micaps3;
using Xunit;

public class FormatTests
{
    TestFormatClass module = new awxProduct3CommonTestFormat();

    [Theory]
    [InlineData(3, 1, "yes")]
    [InlineData(3, 21, "no")]
    [InlineData(1, 1, "no")]
    [InlineData(0, 0, "no")]
    public void ByFileName(int category, int element, string answer)
    {
        string path = Path.Combine(Path.GetTempPath(), $"awx_{category}_{element}");
        // Removes any file left by an earlier run, so the category 0 case tests a path with no
        // file; File.Delete does not throw when the file is absent.
        File.Delete(path);
        if (category > 0)
        {
            byte[] head = new byte[50];
            // Category goes at byte 26 and element at byte 48, the offsets AWXProduct3.ReadHead
            // reads.
            BitConverter.GetBytes((short)category).CopyTo(head, 26);
            BitConverter.GetBytes((short)element).CopyTo(head, 48);
            File.WriteAllBytes(path, head);
        }
        Assert.Equal(answer, module.TestFormatByFileName(path));
    }

    [Fact]
    public void ByXmlFlagAndHeader()
    {
        Assert.Equal("yes", module.TestFormatByXmlFlag("RENVOFEN_MICAPS3_AWXPRODUCT3"));
        Assert.Equal("no", module.TestFormatByXmlFlag(""));
        Assert.Equal("no", module.TestFormatByHeader("RENVOFEN_MICAPS3_AWXPRODUCT3"));
    }
}
