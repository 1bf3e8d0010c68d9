// Stand-in for the host's TestFormatClass
namespace renvofen.micaps3
{
    public abstract class TestFormatClass
    {
        public string deployPath;
        public string registeredName;

        public abstract string TestFormatByFileName(string filename);

        public abstract string TestFormatByXmlFlag(string xmlFlag);

        public abstract string TestFormatByHeader(string header);
    }
}
