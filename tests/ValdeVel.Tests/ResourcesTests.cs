using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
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
    }
}
