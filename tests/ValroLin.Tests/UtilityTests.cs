/*
 * Tests for the Utility helpers: reading configuration sections from files, streams and embedded
 * resources, loading images and icons, and appending to an error log. The loader tests first set
 * which assembly holds the resources, because later lookups by resource name depend on that shared
 * setting.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using Utility;
using Xunit;

namespace ValroLin.Tests
{
    public class UtilityTests
    {
        /// <summary>
        /// Writes the text to a new temporary file and returns its path; the tests never delete
        /// these files.
        /// </summary>
        private static string TempFile(string text)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void CreateNameValueCollection_ReadsOneSectionOfAFile_AndAMissingFileGivesNothing()
        {
            string path = TempFile("<configuration><other><a>1</a></other><connection><AlriTraTagERP>conn</AlriTraTagERP><Mode>x</Mode></connection></configuration>");

            NameValueCollection section = Configuration.CreateNameValueCollection(path, "connection");

            // Only the children of the named section are read, and <other> is skipped. Keys come
            // back lower-cased and in document order, yet the mixed-case lookup on the next line
            // still finds its value.
            Assert.Equal(new[] { "alritratagerp", "mode" }, section.AllKeys);
            Assert.Equal("conn", section["AlriTraTagERP"]);
            // A missing file yields an empty collection instead of an exception, unlike GetConfig
            // below.
            Assert.Empty(Configuration.CreateNameValueCollection(path + ".missing", "connection"));
        }

        [Fact]
        public void CreateMetaDataNVPairs_ReadsASectionOfAnEmbeddedResource()
        {
            XmlLoader.SetXmlResourceAssembly("ValroLin.Tests");

            NameValueCollection section = Configuration.CreateMetaDataNVPairs("settings.xml", "MetaData");

            Assert.Equal("Register", section["title"]);
            Assert.Equal("A4", section["pagesize"]);
        }

        [Fact]
        public void GetConfig_FollowsThePath_ToElementsOrAttributes_FromAFileOrAStream()
        {
            XmlLoader.SetXmlResourceAssembly("ValroLin.Tests");
            // Copies the embedded settings.xml to disk so that the same XML can be read both by
            // path and through a stream.
            string path = TempFile(new StreamReader(typeof(UtilityTests).Assembly.GetManifestResourceStream("settings.xml")).ReadToEnd());

            NameValueCollection elements = Configuration.GetConfig(path, "config/db", ConfigHandler.Element);
            NameValueCollection attributes = Configuration.GetConfig(File.OpenRead(path), "config/db", ConfigHandler.Attribute);

            // Element names are lower-cased, but attribute names keep their case, as in Server and
            // Port.
            Assert.Equal(new[] { "catalog", "timeout" }, elements.AllKeys);
            Assert.Equal("ValroLin", elements["catalog"]);
            Assert.Equal(new[] { "Server", "Port" }, attributes.AllKeys);
            Assert.Equal("14330", attributes["Port"]);
            // With GetConfig, a missing file makes the call throw.
            Assert.ThrowsAny<Exception>(() => Configuration.GetConfig(path + ".missing", "config/db", ConfigHandler.Element));
        }

        [Fact]
        public void ImageLoader_LoadsImagesAndIconsFromTheAssemblySet()
        {
            ImageLoader.SetImageAssembly("ValroLin.Tests");

            Image image = ImageLoader.GetImage("photo.png");
            Icon icon = ImageLoader.GetIcon("app.ico");

            Assert.Equal(new Size(20, 10), image.Size);
            Assert.Equal(16, icon.Width);
        }

        [Fact]
        public void ErrorLog_AppendsEntries_WithTheStackTraceOnlyWhenOneIsGiven()
        {
            string path = Path.GetTempFileName();

            // The temporary file starts empty, so the first entry's lines begin at index 0.
            ErrorLog.WriteToFile(path, "First", "no trace");
            ErrorLog.WriteToFile(path, "Second", "with trace", "at Somewhere()");

            string[] lines = File.ReadAllLines(path);
            Assert.Equal(new[] { "MethodName:\tFirst", "Exception:\tno trace" }, new[] { lines[0], lines[1] });
            Assert.StartsWith("DateTime:\t", lines[2]);
            Assert.Equal(new[] { "MethodName:\tSecond", "Exception:\twith trace", "StackTrace:", "at Somewhere()" }, new[] { lines[4], lines[5], lines[6], lines[7] });
            // Of the two entries, only the second one, which was given a trace, writes a
            // StackTrace header.
            Assert.Single(Array.FindAll(lines, l => l.StartsWith("StackTrace:")));
        }
    }
}
