/*
 * Tests the helpers the forms rely on. These are an xmlFileReader over a small product config
 * written to a fresh folder, PicControl's size in a shown form, RegisterOp's answer for an absent
 * registration file, GlobalConst's unit conversion and culture-dependent decimals, and
 * FileOperate's round trip between an editable product config, its encoded form and the plain
 * copy. The tests that touch Application.StartupPath or the current directory share a collection
 * that runs its tests one at a time. They put back the directory, the thread culture and any
 * resource files that were there before, because all three are process-wide.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using SyneMex.Common;
using ValdeVel.Common;
using Xunit;

namespace ValdeVel.Tests
{
    /// <summary>Tests that use the program's own resources folder run alone.</summary>
    [CollectionDefinition("Startup folder", DisableParallelization = true)]
    public class StartupFolderCollection { }

    public class SupportTests
    {
        /// <summary>
        /// The refrigerant list ends with a comma, and there are two InIndex entries. This lets the
        /// tests check that empty list items are dropped and that getDefaultValue filters entries
        /// as well as looking them up.
        /// </summary>
        private const string Config =
            "<root><Unit><curset>0</curset></Unit><regfile name='12' filename='x.ini'/>" +
            "<Products><SPcrew><Product name='SP-10' img='a.png'/>" +
            "<OTS2Lists name='S18' default='50,60,'/>" +
            "<InIndex name='S3' default='100'/><InIndex name='J30' default='1'/></SPcrew></Products></root>";

        /// <summary>
        /// A new reader loads the file again, so a second reader made after setInnerValue shows
        /// whether the change reached disk rather than only the first reader's document.
        /// </summary>
        private static xmlFileReader Reader(string file)
        {
            var r = new xmlFileReader();
            r.xfInit(file);
            return r;
        }

        [Fact]
        public void XmlFileReaderAnswersTheFormsQueries()
        {
            string file = Path.Combine(LibraryTests.NewDir(), "c.xml");
            File.WriteAllText(file, Config);
            var r = Reader(file);
            Assert.Equal("a.png", r.getProductAttribute("SPcrew/Product", "SP-10", "img"));
            Assert.Equal("x.ini", r.getProductAttribute1("/root/regfile", "12", "filename"));
            // The trailing comma in '50,60,' must not produce a third, empty item.
            Assert.Equal(new[] { "50", "60" }, r.getRefrigerantList("root/Products/SPcrew/OTS2Lists", "S18", "default"));
            Assert.Equal("a.png", r.getproname("/root/Products/SPcrew/Product", "img")["SP-10"]);
            var defaults = r.getDefaultValue("root/Products/SPcrew", "InIndex");
            Assert.Equal("100", defaults["S3"]);
            // S3 is returned but J30 is not, although both are InIndex children with a default.
            Assert.False(defaults.ContainsKey("J30"));

            Assert.True(r.setInnerValue("/root/Unit/curset", "1"));
            // Read through a fresh reader so the asserted value comes from the saved file.
            Assert.Equal("1", Reader(file).getInnerValue("/root/Unit/curset"));
        }

        [Fact]
        public void XmlFileReaderMissingEntries()
        {
            string file = Path.Combine(LibraryTests.NewDir(), "c.xml");
            File.WriteAllText(file, Config);
            var r = Reader(file);
            // A missing product or a missing attribute throws rather than returning null, while an
            // absent node gives null from getNodeAttr and false from setInnerValue.
            Assert.ThrowsAny<Exception>(() => r.getProductAttribute("SPcrew/Product", "SP-99", "img"));
            Assert.ThrowsAny<Exception>(() => r.getProductAttribute("SPcrew/Product", "SP-10", "nothere"));
            Assert.Null(r.getNodeAttr("/root/Products/SPcrew/ConfigurationList"));
            Assert.False(r.setInnerValue("/root/Missing", "1"));
        }

        [Fact]
        public void PicControlKeepsTheSizeItIsGiven()
        {
            using (var form = new Form())
            using (var pic = new ValdeVel.Forms.PicControl { FromImage = new System.Drawing.Bitmap(20, 10) })
            {
                form.Controls.Add(pic);
                // The size is set after the image is assigned. It is checked only after showing,
                // refreshing and pumping messages, so a resize during layout or paint would fail
                // the test.
                pic.Size = new System.Drawing.Size(300, 200);
                form.Show();
                pic.Refresh();
                Application.DoEvents();
                Assert.Equal(new System.Drawing.Size(300, 200), pic.Size);
            }
        }

        [Fact]
        public void RegisterOpRefusesAMissingRegistrationFile()
        {
            // Both a path to a file that does not exist in an empty new folder and an empty path
            // give the string "-1".
            Assert.Equal("-1", RegisterOp.GetRegFile(Path.Combine(LibraryTests.NewDir(), "reg.ini")));
            Assert.Equal("-1", RegisterOp.GetRegFile(""));
        }
    }

    /// <summary>
    /// GlobalConst and FileOperate set the current directory to Application.StartupPath (the test
    /// host's folder); it is put back after each test.
    /// </summary>
    [Collection("Startup folder")]
    public class StartupFolderTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test restores the directory it
        /// started in.
        /// </summary>
        private readonly string cwd = Directory.GetCurrentDirectory();

        public void Dispose()
        {
            Directory.SetCurrentDirectory(cwd);
        }

        /// <summary>
        /// Each row is a unit code, a value in one unit system and its value in the other; option 0
        /// must turn the first into the second and option 1 turn it back, to six decimals, e.g.
        /// code 101 maps 2 to 29.0075476, twice the factor row of code 1.
        /// </summary>
        [Theory]
        [InlineData("0", 100, 212)]
        [InlineData("1", 1, 14.5037738)]
        [InlineData("101", 2, 29.0075476)]
        [InlineData("2", 1, 3412.14163)]
        [InlineData("5", 1, 2.20462262)]
        [InlineData("6", 1, 0.0624279606)]
        [InlineData("7", 1000, 0.238845897)]
        [InlineData("8", 10, 18)]
        public void TranslateUnitOptionConvertsBothWays(string code, double si, double ip)
        {
            Assert.Equal(ip, GlobalConst.translateUnitOption(0, code, si), 6);
            Assert.Equal(si, GlobalConst.translateUnitOption(1, code, ip), 6);
            // The two systems must also give different unit labels for the same code.
            Assert.NotEqual(GlobalConst.getUnitOption(0, code), GlobalConst.getUnitOption(1, code));
        }

        [Fact]
        public void DecimalSeparatorFollowsCulture()
        {
            CultureInfo old = Thread.CurrentThread.CurrentCulture;
            try
            {
                // de-DE uses a comma as its decimal separator, so isEnglish gives 0 and "1.5"
                // becomes "1,5"; the invariant culture gives 1.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                Assert.Equal(0, GlobalConst.isEnglish());
                Assert.Equal("1,5", GlobalConst.translateToEurope("1.5"));
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                Assert.Equal(1, GlobalConst.isEnglish());
            }
            finally
            {
                // Restored in finally so a failed assert leaves other tests on the culture they
                // expect.
                Thread.CurrentThread.CurrentCulture = old;
            }
        }

        [Fact]
        public void EditFileRoundTripsThroughTheEncodedConfig()
        {
            // Works in the real resources folder and records whether the test had to create it, so
            // only a folder it made is removed at the end.
            string dir = Path.Combine(Application.StartupPath, "resources");
            bool made = !Directory.Exists(dir);
            Directory.CreateDirectory(dir);
            string edit = Path.Combine(dir, "ProductsConfig_EDIT.xml"), config = Path.Combine(dir, "xmlfile.config"), plain = Path.Combine(dir, "ProductsConfig.xml");
            string[] files = { edit, config, plain };
            // Existing copies of the three files are kept as bytes and written back afterwards;
            // null marks a file that was absent.
            byte[][] kept = Array.ConvertAll(files, f => File.Exists(f) ? File.ReadAllBytes(f) : null);
            try
            {
                Array.ForEach(files, File.Delete);
                // The non-ASCII attribute value checks that encoding and decoding keep the text
                // unchanged.
                File.WriteAllText(edit, "<root><Products><SPcrew name='活塞'/></Products></root>");
                FileOperate.xmlFileDecodeTofile();
                // With the edit file present, the call writes xmlfile.config without the element
                // name in clear text, and writes ProductsConfig.xml in serialized form with double
                // quotes and a self-closing tag.
                Assert.DoesNotContain("SPcrew", File.ReadAllText(config));
                Assert.Contains("<SPcrew name=\"活塞\" />", File.ReadAllText(plain));

                // Both readable files are removed, so the second call must rebuild
                // ProductsConfig.xml from xmlfile.config alone.
                File.Delete(plain);
                File.Delete(edit);
                FileOperate.xmlFileDecodeTofile();
                Assert.Contains("<SPcrew name=\"活塞\" />", File.ReadAllText(plain));
            }
            finally
            {
                // Deletes whatever the test left, then writes back only the files that existed
                // before.
                for (int i = 0; i < files.Length; i++)
                {
                    File.Delete(files[i]);
                    if (kept[i] != null) File.WriteAllBytes(files[i], kept[i]);
                }
                if (made) Directory.Delete(dir);
            }
        }
    }
}
