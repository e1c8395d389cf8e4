using System.IO;
using System.Text;
using SyneMex.Common;
using Xunit;

namespace ValdeVel.Tests
{
    // IniFileReader keeps Section and IniPath in static fields; tests that set them share this
    // collection so that they do not run at the same time.
    [Collection("IniFileReader")]
    public class WindowsHostTests
    {
        /// <summary>Writes an INI file as the language files ship: UTF-16LE with a BOM.</summary>
        private static void WriteIni(string file, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, text, new UnicodeEncoding(false, true));
        }

        [Fact]
        public void ReaderReadsUnicodeIniThroughKernel32StandIn()
        {
            string dir = LibraryTests.NewDir();
            WriteIni(Path.Combine(dir, "resources", "language", "Russia.ini"),
                "[English]\r\nbtnCacurate=Calculate\r\n[Russia]\r\n btnCacurate = Рассчитать \r\nlong=" + new string('ж', 600) + "\r\n");
            // The path as MainFrameDranora builds it: "<startup>..\resources\...", no separator.
            IniFileReader.IniPath = dir + "..\\resources\\language\\Russia.ini";
            IniFileReader.Section = "RUSSIA";

            Assert.Equal("Рассчитать", IniFileReader.Reader("BTNCACURATE", "计算"));
            Assert.Equal("计算", IniFileReader.Reader("missing", "计算"));
            Assert.Equal(499, IniFileReader.Reader("long", "").Length);
        }

        [Fact]
        public void ReaderFollowsSectionAndIniPathAndDefaultsForMissingFile()
        {
            string dir = LibraryTests.NewDir();
            string chinese = Path.Combine(dir, "Chinese.ini"), russia = Path.Combine(dir, "Russia.ini");
            WriteIni(chinese, "[Chinese]\r\nResultType=类型\r\n");
            WriteIni(russia, "[Russia]\r\nResultType=Тип\r\n");

            IniFileReader.IniPath = chinese;
            IniFileReader.Section = "Chinese";
            Assert.Equal("类型", IniFileReader.Reader("ResultType", "x"));
            IniFileReader.IniPath = russia;
            IniFileReader.Section = "Russia";
            Assert.Equal("Тип", IniFileReader.Reader("ResultType", "x"));
            IniFileReader.IniPath = Path.Combine(dir, "English.ini");
            Assert.Equal("x", IniFileReader.Reader("ResultType", "x"));
        }
    }
}
