/*
 * Builds a small product configuration whose capacity and power polynomials can be summed by hand,
 * then drives CompressorModel subclasses through their S-inputs and getAllOutIndexs and checks the
 * J-outputs against those sums. Config writes the file with Product filling each series group. Run
 * sets the inputs all tests share and returns the same instance, so a test can change one input
 * and compute again on it. Other tests read the shipped ProductsConfig_EDIT.xml from the test
 * output folder, and one checks that GlobalConst.getPressToTemp maps a model's pressures back to
 * its temperatures.
 */
using System;
using System.IO;
using System.Xml;
using SyneMex.Models;
using Xunit;

namespace ValdeVel.Tests
{
    public class ModelsTests
    {
        // Q = 100 + 3te - tc + 0.02te² - 0.01te·tc + 0.005tc² + 0.001te³ + 0.0002tc·te² - 0.0001te·tc² + 0.00001tc³,
        // P = 20 + 0.1te + 0.3tc (kW).
        private const string Q = "C01=100,C02=3,C03=-1,C04=0.02,C05=-0.01,C06=0.005,C07=0.001,C08=0.0002,C09=-0.0001,C10=0.00001";
        /// <summary>
        /// P keeps only the constant and linear terms. In both strings C01 to C10 fill the terms of
        /// the formula above in that order, so every expected value is that sum taken at the test's
        /// te and tc.
        /// </summary>
        private const string P = "C01=20,C02=0.1,C03=0.3,C04=0,C05=0,C06=0,C07=0,C08=0,C09=0,C10=0";
        /// <summary>
        /// A constant polynomial: any te and tc give 200, so a test can see that the model switched
        /// products without tracing a formula.
        /// </summary>
        private const string Q2 = "C01=200,C02=0,C03=0,C04=0,C05=0,C06=0,C07=0,C08=0,C09=0,C10=0";
        /// <summary>
        /// Two envelopes as closed (te, tc) polygons. At te = -10 the upper edge of R22-N runs
        /// between (-20,55) and (10,60), about 56.7, so tc = 65 lies outside it, while R22-Y
        /// reaches 70 and holds that point.
        /// </summary>
        private const string Limits =
            "<OperatingLimits><LimitType name='R22-N'><Chinese><Range limitarray='(-40,20);(-40,40);(-20,55);(10,60);(15,60);(15,20);(-40,20)'/></Chinese></LimitType>" +
            "<LimitType name='R22-Y'><Chinese><Range limitarray='(-40,20);(-40,70);(15,70);(15,20);(-40,20)'/></Chinese></LimitType></OperatingLimits>";

        /// <summary>
        /// Every product gets the same power string P and 50 Hz. Only the capacity string and the
        /// attribute names vary, because the R744 groups are written with their own keys.
        /// </summary>
        private static string Product(string name, string qKey, string pKey, string q)
        {
            return "<Product name='" + name + "' Hz='50' " + qKey + "='" + q + "' " + pKey + "='" + P + "'>" + Limits + "</Product>";
        }

        /// <summary>Writes dir/resources/ProductsConfig.xml with R22 and R744 constants and returns its path.</summary>
        private static string Config()
        {
            // LibraryTests.NewDir gives each call its own folder, so tests never share the file.
            // The parent of this resources folder is what PressToTempInvertsTheModelsPressures
            // passes as the application folder.
            string dir = Path.Combine(LibraryTests.NewDir(), "resources");
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "ProductsConfig.xml");
            // SRCScrew holds two products, so one instance can be switched between S-1 and the
            // constant S-2. The R744 groups use two different key pairs.
            File.WriteAllText(file, "<root><Refrigerants>" +
                "<Refrigerant name='R22'><Constant name='Tc' value='369.3'/><Constant name='Pc' value='49.9'/><Constant name='Omega' value='0.2208'/>" +
                "<Constant name='Tb' value='232.34'/><Constant name='Hb' value='233.8'/><Constant name='Cpl' value='1.17'/><Constant name='Cpv' value='0.74'/></Refrigerant>" +
                "<Refrigerant name='R744'><Constant name='Tc' value='304.13'/><Constant name='Pc' value='73.77'/><Constant name='Omega' value='0.2239'/></Refrigerant>" +
                "</Refrigerants><Products>" +
                "<SRCScrew>" + Product("S-1", "R22_SPS_Q1", "R22_SPS_P1", Q) + Product("S-2", "R22_SPS_Q1", "R22_SPS_P1", Q2) + "</SRCScrew>" +
                "<SRCGScrew>" + Product("G-1", "R22_SPS_Q1", "R22_SPS_P1", Q) + "</SRCGScrew>" +
                "<SPcrew>" + Product("SP-1", "R22_SPS_Q1", "R22_SPS_P1", Q) + "</SPcrew>" +
                "<SPScrew>" + Product("SPS-1", "R744_SPS_Q1", "R744_SPS_P1", Q) + "</SPScrew>" +
                "<SPTScrew>" + Product("SPT-1L", "R744_Q1_S", "R744_P1_S", Q) + "</SPTScrew>" +
                "<SS5Crew>" + Product("SS5F1", "R22_SPS_Q1", "R22_SPS_P1", Q) + "</SS5Crew>" +
                "<SPC4Crew>" + Product("SPC4-1", "R22_SPS_Q1", "R22_SPS_P1", Q) + "</SPC4Crew>" +
                "</Products></root>");
            return file;
        }

        private static T Run<T>(T m, string name, string refr, double te, double tc) where T : CompressorModel
        {
            // With S3 = 100 and S18 = 50 the polynomials come through unscaled. The part-load test
            // shows 75 and 60 multiplying the outputs by 0.75 and 1.2.
            m.S1 = name; m.S13 = refr; m.S10 = te; m.S5 = tc; m.S3 = 100; m.S18 = 50; m.S8 = 10; m.S6 = 5;
            m.getAllOutIndexs("");
            return m;
        }

        [Fact]
        public void EachSeriesGroupComputesFromItsPolynomials()
        {
            string file = Config();
            // Q(-10, 40) = 100 - 30 - 40 + 2 + 4 + 8 - 1 + 0.8 + 1.6 + 0.64 = 46.04, P = 20 - 1 + 12 = 31.
            var g = new SRCScrew_Model(file) { PRODUCTTYPE = "SRCGScrew" };
            // G-1 is read through SRCScrew_Model, with PRODUCTTYPE naming the SRCGScrew group. All
            // four products share Q and P, so each must give 46.04 and 31.
            CompressorModel[] models = { g, new SPcrew_Model(file), new SS5Crew_Model(file), new SPC4Crew_Model(file) };
            string[] names = { "G-1", "SP-1", "SS5F1", "SPC4-1" };
            for (int i = 0; i < models.Length; i++)
            {
                Run(models[i], names[i], "R22", -10, 40);
                Assert.Equal(46.04, models[i].J5, 6);
                Assert.Equal(31, models[i].J1, 6);
                // J7 is capacity over power: 46.04 / 31 ≈ 1.485.
                Assert.Equal(46.04 / 31, models[i].J7, 6);
                Assert.True(models[i].J6 > 0);
            }
            // The SS5 model must remain a SW5LCrew_Model.
            Assert.IsAssignableFrom<SW5LCrew_Model>(models[2]);
            // CO2 subcritical: Q(-30, -5) = 100 - 90 + 5 + 18 - 1.5 + 0.125 - 27 - 0.9 + 0.075 - 0.00125.
            var sps = Run(new SPScrew_Model(file), "SPS-1", "R744", -30, -5);
            Assert.Equal(3.79875, sps.J5, 6);
            // SPT transcritical: the second variable is the discharge pressure S3 = 90 barA, and S3 is no load.
            var spt = new SPTScrew_Model(file) { S7 = 'Y' };
            Run(spt, "SPT-1L", "R744", -10, 0);
            spt.S3 = 90;
            spt.getAllOutIndexs("");
            // Q(-10, 90) = 100 - 30 - 90 + 2 + 9 + 40.5 - 1 + 1.8 + 8.1 + 7.29 = 47.69, P = 20 - 1 + 27 = 46.
            Assert.Equal(90, spt.J3);
            Assert.Equal(47.69, spt.J5, 6);
            Assert.Equal(46, spt.J1, 6);
        }

        [Fact]
        public void PartLoadAndSupplyFrequencyScaleTheOutputs()
        {
            var m = new SPcrew_Model(Config());
            Run(m, "SP-1", "R22", -10, 40);
            // S3 = 75 scales by 75/100 and S18 = 60 by 60/50: 46.04 × 0.75 × 1.2 = 41.4432 and 31
            // × 0.75 × 1.2 = 27.9.
            m.S3 = 75;
            m.S18 = 60;
            m.getAllOutIndexs("");
            Assert.Equal(46.04 * 0.75 * 1.2, m.J5, 6);
            Assert.Equal(31 * 0.75 * 1.2, m.J1, 6);
        }

        [Fact]
        public void SaturationPressureOfTheProjectDataMatchesPublishedValues()
        {
            var doc = new XmlDocument();
            // Uses the shipped data copied next to the test assembly, not the file Config writes.
            // The ratio check allows 1% either way.
            doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "resources", "ProductsConfig_EDIT.xml"));
            // R134a at 0 °C: 2.928 barA (NIST saturation table).
            Assert.InRange(new Refrigerant(doc, "R134a").SatPressure(0) / 2.928, 0.99, 1.01);
        }

        [Fact]
        public void ShippedDataServesEverySeriesAtItsDefaults()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "resources", "ProductsConfig_EDIT.xml");
            var doc = new XmlDocument();
            doc.Load(file);
            foreach (XmlElement series in doc.SelectNodes("/root/Products/*"))
            {
                // SRCGScrew is served by SRCScrew_Model with PRODUCTTYPE set. Every other group
                // name must match a SyneMex.Models.<name>_Model type taking the file path;
                // otherwise GetType returns null and CreateInstance throws.
                string cls = series.Name == "SRCGScrew" ? "SRCScrew" : series.Name;
                var m = (CompressorModel)Activator.CreateInstance(typeof(CompressorModel).Assembly.GetType("SyneMex.Models." + cls + "_Model"), file);
                if (m is SRCScrew_Model src)
                {
                    src.PRODUCTTYPE = series.Name;
                }
                // Inputs come from the group's InIndex defaults and from the first entry of its
                // RefrigerantList default. Each series therefore runs at the point its own data
                // proposes.
                Func<string, string> dflt = k => ((XmlElement)series.SelectSingleNode("InIndex[@name='" + k + "']")).GetAttribute("default");
                m.S13 = ((XmlElement)series.SelectSingleNode("RefrigerantList")).GetAttribute("default").Split(',')[0];
                m.S3 = int.Parse(dflt("S3")); m.S5 = double.Parse(dflt("S5")); m.S10 = double.Parse(dflt("S10")); m.S6 = 5; m.S8 = 10; m.S18 = 50;
                foreach (XmlElement p in series.SelectNodes("Product"))
                {
                    // One instance serves every product of the group. On failure the message names
                    // the product and its tip text.
                    m.S1 = p.GetAttribute("name");
                    m.getAllOutIndexs("");
                    Assert.True(m.J5 > 0 && m.J1 > 0 && m.J4 > 0 && m.strTipsChinese == "", series.Name + " " + m.S1 + " " + m.strTipsChinese);
                }
            }
        }

        [Fact]
        public void ShippedDataHoldsTheConstantSetsDBHelperCopies()
        {
            var r = new SyneMex.Common.xmlFileReader();
            r.xfInit(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "resources", "ProductsConfig_EDIT.xml"));
            foreach (string name in new[] { "R717", "R448A", "R134a", "R22", "R404A", "R410A", "R507a", "R290", "R1270", "R744" })
            {
                // Every listed refrigerant needs a constant set holding at least Tc.
                Assert.True(r.getRefrigerantConstantStr(name).ContainsKey("Tc"), name);
            }
        }

        [Fact]
        public void PressToTempInvertsTheModelsPressures()
        {
            string file = Config();
            var m = Run(new SRCScrew_Model(file) { PRODUCTTYPE = "SRCGScrew" }, "G-1", "R22", -10, 40);
            string appDir = Path.GetDirectoryName(Path.GetDirectoryName(file));
            // J4 must map back to te = -10 and J3 to tc = 40. A pressure of 60, above the Pc of
            // 49.9 written for R22 in Config, must raise ArgumentOutOfRangeException.
            Assert.Equal(-10, ValdeVel.Common.GlobalConst.getPressToTemp("R22", m.J4, appDir), 6);
            Assert.Equal(40, ValdeVel.Common.GlobalConst.getPressToTemp("R22", m.J3, appDir), 6);
            Assert.Throws<ArgumentOutOfRangeException>(() => ValdeVel.Common.GlobalConst.getPressToTemp("R22", 60, appDir));
        }

        [Fact]
        public void PointOutsideTheEnvelopeGivesATip()
        {
            // SRC-S with R22 reads the envelope "R22-" + S7, as the chart does.
            var m = new SRCScrew_Model(Config());
            Assert.Equal("", Run(m, "S-1", "R22", -10, 40).strTipsChinese);
            // With S7 still 'N' the R22-N envelope rejects tc = 65. Switching to 'Y' selects
            // R22-Y, which accepts it.
            Assert.NotEqual("", Run(m, "S-1", "R22", -10, 65).strTipsChinese);
            m.S7 = 'Y';
            Assert.Equal("", Run(m, "S-1", "R22", -10, 65).strTipsChinese);
        }

        [Fact]
        public void SameInstanceRecomputesForASecondModel()
        {
            var m = new SRCScrew_Model(Config());
            // This run leaves a tip. The following runs check that each getAllOutIndexs call sets
            // outputs and tip anew rather than keeping the last ones.
            Run(m, "S-1", "R22", -10, 65);
            Assert.NotEqual("", m.strTipsChinese);
            m.S1 = "S-2";
            m.S5 = 40;
            m.getAllOutIndexs("");
            // S-2's constant polynomial gives 200 at any point. S3 = 100 and S18 = 50 leave it
            // unscaled.
            Assert.Equal(200, m.J5, 6);
            Assert.Equal("", m.strTipsChinese);
            // An unknown product name gives zero capacity and a non-empty tip instead of throwing.
            m.S1 = "none";
            m.getAllOutIndexs("");
            Assert.Equal(0, m.J5);
            Assert.NotEqual("", m.strTipsChinese);
        }
    }
}
