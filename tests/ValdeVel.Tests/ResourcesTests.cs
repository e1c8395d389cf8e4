/*
 * Checks that the application's embedded resources and the data files copied to the test output
 * folder load the way the program reads them. It covers form resources by their designer base
 * names, every Bitmap in Properties.Resources, the setting ranges in GlobalConfig.xml and the
 * language .ini files. The class joins the IniFileReader collection because the language test sets
 * IniFileReader's static Section and IniPath.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using SyneMex.Common;
using Xunit;

namespace ValdeVel.Tests
{
    [Collection("IniFileReader")]
    public class ResourcesTests
    {
        /// <summary>
        /// PanelExt locates the application assembly whose resources are read.
        /// </summary>
        private static readonly Assembly App = typeof(ValdeVel.Forms.PanelExt).Assembly;

        /// <summary>What the designers' ComponentResourceManager hands back for a key.</summary>
        private static object FormResource(string form, string key)
        {
            // The base name is the form's full type name, which is how designer resource files are
            // named in the assembly.
            return new ResourceManager("ValdeVel.Forms." + form, App).GetObject(key);
        }

        [Fact]
        public void FormResourcesLoadAsTheDesignersCastThem()
        {
            Assert.IsAssignableFrom<Image>(FormResource("MainFrameDranora", "panel4.BackgroundImage"));
            Assert.IsType<Icon>(FormResource("MainFrameDranora", "$this.Icon"));
            foreach (string key in new[] { "panlelinkmenu.BackgroundImage", "panel4.BackgroundImage", "panelbtimg.BackgroundImage",
                "pbTypePic.Image", "panlecontentbuttom.BackgroundImage", "panel8.BackgroundImage" })
                Assert.IsAssignableFrom<Image>(FormResource("NewForm", key));
            Assert.IsType<Icon>(FormResource("NewForm", "$this.Icon"));

            // NewForm.Designer names images 0 and 1 right after loading the stream
            var imageList = new ImageList();
            // SetKeyName indexes into the images the stream loaded, so naming 0 and 1 needs at
            // least two. The count then pins it at exactly two.
            imageList.ImageStream = (ImageListStreamer)FormResource("NewForm", "imageList1.ImageStream");
            imageList.Images.SetKeyName(0, "OSS.png");
            imageList.Images.SetKeyName(1, "OTS.png");
            Assert.Equal(2, imageList.Images.Count);
        }

        [Fact]
        public void EveryPropertiesResourcesImageLoads()
        {
            PropertyInfo[] images = App.GetType("ValdeVel.Properties.Resources")
                .GetProperties(BindingFlags.Static | BindingFlags.NonPublic);
            int count = 0;
            foreach (PropertyInfo p in images)
                if (p.PropertyType == typeof(Bitmap))
                {
                    Assert.NotNull(p.GetValue(null));
                    count++;
                }
            // Adding or removing an image resource changes this expected count.
            Assert.Equal(41, count);
        }

        private static readonly string Data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "resources");

        [Fact]
        public void GlobalConfigHoldsLanguageAndUnitSettings()
        {
            var doc = new XmlDocument();
            doc.Load(Path.Combine(Data, "GlobalConfig.xml"));
            // The language setting must be 0 to 2 and the unit setting 0 or 1.
            Assert.InRange(int.Parse(doc.SelectSingleNode("/root/iLangue/curset").InnerText), 0, 2);
            Assert.InRange(int.Parse(doc.SelectSingleNode("/root/Unit/curset").InnerText), 0, 1);
        }

        /// <summary>The keys of a language file, checked to be UTF-16LE with a BOM.</summary>
        private static IEnumerable<string> Keys(string language)
        {
            byte[] bytes = File.ReadAllBytes(Path.Combine(Data, "language", language + ".ini"));
            Assert.Equal(new byte[] { 0xFF, 0xFE }, bytes.Take(2).ToArray());
            // Decodes after the two BOM bytes, drops the first line and keeps the text before the
            // first '='. A line without '=' makes Substring throw, which fails the test.
            return Encoding.Unicode.GetString(bytes, 2, bytes.Length - 2).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)
                .Skip(1).Select(l => l.Substring(0, l.IndexOf('=')));
        }

        [Fact]
        public void LanguageFilesAnswerEveryKeyAsTheProgramReadsThem()
        {
            string[] keys = Keys("Chinese").ToArray();
            foreach (string language in new[] { "Chinese", "English", "Russia" })
            {
                // Every language must hold exactly the key set of the Chinese file.
                Assert.Equal(keys.OrderBy(k => k), Keys(language).OrderBy(k => k));
                // as MainFrameDranora.ChangeLanguage sets them: "<startup>..\resources\language\X.ini"
                IniFileReader.Section = language;
                IniFileReader.IniPath = System.Windows.Forms.Application.StartupPath + "..\\resources\\language\\" + language + ".ini";
                foreach (string key in keys)
                    Assert.NotEqual("", IniFileReader.Reader(key, ""));
                // combo lists are picked by index, so every language lists as many items
                Assert.Equal(2, IniFileReader.Reader("OSScrewS161", "").Split(',').Length);
            }
            // The loop leaves Section on Russia, so this read comes from the Russia file.
            Assert.Equal("Тип", IniFileReader.Reader("dxsxsType", ""));
        }
    }
}
