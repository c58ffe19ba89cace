/*
 * Check that the XML serializer maps Update, ApplicationInfo and AppVersion to the expected
 * element names. Each test parses a literal XML string through Read and compares the fields joined
 * by spaces, and the manifest test also writes the result back out.
 */
using System.IO;
using System.Xml.Serialization;
using Xunit;

namespace Updater
{
    public class UpdaterTests
    {
        static T Read<T>(string xml)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
        }

        [Fact]
        public void ManifestIsReadAndWritten()
        {
            Update update = Read<Update>("<Update><Files><File><filename>a</filename><ftppath>f</ftppath><destpath>d</destpath>" +
                "<isexe>true</isexe><sha1>s</sha1><md5>m</md5></File><File><filename>b</filename></File></Files></Update>");
            Assert.Equal(2, update.filesList.Count);
            File a = (File)update.filesList[0], b = (File)update.filesList[1];
            // Booleans join as True, and only b's filename is checked because b gives no other
            // elements.
            Assert.Equal("a f d True s m b", string.Join(" ", a.filename, a.ftppath, a.destpath, a.isexe, a.sha1, a.md5, b.filename));
            StringWriter text = new StringWriter();
            new XmlSerializer(typeof(Update)).Serialize(text, update);
            // The written text must keep the Files and File element names, with any whitespace
            // allowed between tags.
            Assert.Matches("<Files>\\s*<File>\\s*<filename>a</filename>", text.ToString());
        }

        [Fact]
        public void ApplicationInfoAndVersionAreRead()
        {
            ApplicationInfo i = Read<ApplicationInfo>("<ApplicationInfo><appname>a</appname><version>1.2</version><restart>true</restart></ApplicationInfo>");
            Assert.Equal("a 1.2 True", string.Join(" ", i.appname, i.version, i.restart));
            Assert.Equal(7, Read<AppVersion>("<AppVersion><version>7</version></AppVersion>").version);
        }
    }
}
