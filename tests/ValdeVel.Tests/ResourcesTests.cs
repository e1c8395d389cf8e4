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
using Xunit;

namespace ValdeVel.Tests
{
    public class ResourcesTests
    {
        private static readonly Assembly App = typeof(ValdeVel.Forms.PanelExt).Assembly;

        /// <summary>What the designers' ComponentResourceManager hands back for a key.</summary>
        private static object FormResource(string form, string key)
        {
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
            Assert.Equal(41, count);
        }

        private static readonly string Data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "resources");

        [Fact]
        public void GlobalConfigHoldsLanguageAndUnitSettings()
        {
            var doc = new XmlDocument();
            doc.Load(Path.Combine(Data, "GlobalConfig.xml"));
            Assert.InRange(int.Parse(doc.SelectSingleNode("/root/iLangue/curset").InnerText), 0, 2);
            Assert.InRange(int.Parse(doc.SelectSingleNode("/root/Unit/curset").InnerText), 0, 1);
        }

        /// <summary>key=value lines of a language file, checked to be UTF-16LE with a BOM and the section named after the file.</summary>
        private static Dictionary<string, string> LanguageFile(string language)
        {
            byte[] bytes = File.ReadAllBytes(Path.Combine(Data, "language", language + ".ini"));
            Assert.Equal(new byte[] { 0xFF, 0xFE }, bytes.Take(2).ToArray());
            string[] lines = Encoding.Unicode.GetString(bytes, 2, bytes.Length - 2).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal("[" + language + "]", lines[0]);
            return lines.Skip(1).ToDictionary(l => l.Substring(0, l.IndexOf('=')), l => l.Substring(l.IndexOf('=') + 1));
        }

        [Fact]
        public void LanguageFilesTranslateTheSameKeys()
        {
            Dictionary<string, string> chinese = LanguageFile("Chinese");
            Assert.Equal("型号", chinese["ResultType"]);
            foreach (string language in new[] { "English", "Russia" })
            {
                Dictionary<string, string> other = LanguageFile(language);
                Assert.Equal(chinese.Keys.OrderBy(k => k), other.Keys.OrderBy(k => k));
                Assert.DoesNotContain(other.Values, v => v.Length == 0);
                // combo lists are picked by index, so every language lists as many items
                foreach (string list in new[] { "OSScrewS20", "OSScrewS161", "OSScrewS201", "comUnit" })
                    Assert.Equal(chinese[list].Split(',').Length, other[list].Split(',').Length);
            }
        }
    }
}
