/*
 * Drives the UserMain result panel inside a host form. Each test sets the main window's static
 * series, model and refrigerant and computes a model through the non-public ModelRunner.Compute.
 * It stores the model in FlowNO.objModel, calls UserMain.LoadData(1), then reads private grids,
 * charts and fields by reflection to compare the tabs with the model's properties. Buttons that
 * open dialogs run under a WinForms timer that records and closes each dialog, so the blocking
 * click can return. Because the model, language and unit option are statics, Dispose clears the
 * model and restores TEMP and the current directory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SyneMex.Common;
using ValdeVel.Common;
using ValdeVel.Forms;
using Xunit;

namespace ValdeVel.Tests
{
    /// <summary>
    /// UserMain as the main window joins it: in a window, with the main window's statics (series,
    /// model, language) and the current model set, loaded by UserMain.LoadData(1) as after a
    /// calculation. Exports write into a TEMP folder of the test's own.
    /// </summary>
    public class UserMainTests : IDisposable
    {
        /// <summary>
        /// A unique folder per test instance, so a pattern lookup in TempFile finds only this
        /// test's exports.
        /// </summary>
        private readonly string temp = Path.Combine(Path.GetTempPath(), "usermain-" + Guid.NewGuid().ToString("N"));
        private readonly string keptTemp = Environment.GetEnvironmentVariable("TEMP");
        private readonly string cwd = Directory.GetCurrentDirectory();
        private readonly Form host = new Form { Width = 1100, Height = 700 };
        private readonly List<string> boxes = new List<string>();
        private UserMain um;

        public UserMainTests()
        {
            // TEMP is replaced before any form is built, so exports that write under TEMP land in
            // this folder.
            Directory.CreateDirectory(temp);
            Environment.SetEnvironmentVariable("TEMP", temp);
            // Decoding here makes the plain product config available before UserMain is created.
            FileOperate.xmlFileDecodeTofile();
            // Chinese text and unit option 0 are what most assertions on captions and units
            // expect; tests that need English or option 1 switch later.
            MainFrameDranora.LanguageStatus = "Chinese";
            MainFrameDranora.iUnitOption = 0;
            IniFileReader.Section = "Chinese";
            IniFileReader.IniPath = FileOperate.getFilePath("\\resources\\language\\Chinese.ini");
        }

        public void Dispose()
        {
            // Disposing the host also disposes the UserMain it holds.
            host.Dispose();
            // The static model would otherwise carry into the next test.
            FlowNO.objModel = null;
            Environment.SetEnvironmentVariable("TEMP", keptTemp);
            Directory.SetCurrentDirectory(cwd);
            Directory.Delete(temp, true);
        }

        /// <summary>The model of the series at te/tc, as the main window computes it.</summary>
        private static object Compute(string type, string name, double te, double tc, char s7, int hz, int volt, string refrigerant)
        {
            // Twenty positional inputs, all strings: the name, tc, the s7 flag, te, the
            // refrigerant, frequency and voltage go into fixed slots and the rest stay constant.
            string[] inputs = { name, "2950", "100", "0", tc.ToString(), "5", s7.ToString(), "10", "0", te.ToString(), "0", "0", refrigerant, "0", "0", "0", "N", hz.ToString(), volt.ToString(), "0" };
            // ModelRunner is not public, so it is looked up by name in the forms assembly and its
            // static Compute is invoked with the series type and inputs.
            Type runner = typeof(MainFrameDranora).Assembly.GetType("ValdeVel.Forms.ModelRunner");
            return runner.GetMethod("Compute", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { type, inputs });
        }

        /// <summary>
        /// The defaults are the screw model most tests use. The control is created and shown only
        /// on the first call, so a second Load in one test reloads the same UserMain, as after a
        /// new calculation.
        /// </summary>
        private dynamic Load(string type = "SRCScrew", string name = "SRC-S-113", double te = -10, double tc = 40, char s7 = 'N', int hz = 50, int volt = 400, string refrigerant = "R22")
        {
            MainFrameDranora.GlobalScrewType = type;
            MainFrameDranora.Proname = name;
            MainFrameDranora.ScrewS13 = refrigerant;
            FlowNO.objModel = Compute(type, name, te, tc, s7, hz, volt, refrigerant);
            if (um == null)
            {
                um = new UserMain { Dock = DockStyle.Fill };
                host.Controls.Add(um);
                host.Show();
                Application.DoEvents();
            }
            UserMain.LoadData(1);
            Application.DoEvents();
            // Returned as dynamic so tests can read J-properties such as J3 without reflection.
            return FlowNO.objModel;
        }

        private T Get<T>(string name)
        {
            // Reads a field of UserMain by name, public or not; a wrong name makes GetField return
            // null and the call throw.
            return (T)typeof(UserMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(um);
        }

        /// <summary>
        /// Find searches nested controls and the first match is clicked. PerformClick needs the
        /// button to be selectable, which is why a button on a hidden tab is clicked through
        /// OnClick instead.
        /// </summary>
        private void Click(string name)
        {
            ((Button)um.Controls.Find(name, true)[0]).PerformClick();
        }

        private void SelectTab(int index)
        {
            // Pumping messages after the switch lets the tab's handlers run before the test reads
            // its contents.
            Get<DevComponents.DotNetBar.TabControl>("menuTypeTab").SelectedTabIndex = index;
            Application.DoEvents();
        }

        private static List<string[]> Rows(GridView view)
        {
            var rows = new List<string[]>();
            for (int i = 0; i < view.RowCount; i++)
            {
                // Each cell is turned into text in column order; adding an empty string turns a
                // null cell into "", as in the blank unit cell of text rows.
                rows.Add(view.Columns.Select(c => view.GetRowCellValue(i, c) + "").ToArray());
            }
            return rows;
        }

        /// <summary>Runs a click while a timer records and closes the message boxes and dialogs it opens.</summary>
        private void WithDialogs(Action action)
        {
            // A WinForms timer ticks on the UI thread inside the message loop a modal dialog runs,
            // so it can close boxes opened from within the action.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Copied to a list because closing a form changes OpenForms; the host and hidden
                // forms are skipped.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != host && f.Visible).ToList())
                {
                    // Message box forms keep their text in a private msgbox_text field; any other
                    // form is recorded by its title.
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    boxes.Add(text != null ? (string)text.GetValue(f) : f.Text);
                    f.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Stopped in finally so a throwing action leaves no timer closing later tests'
                // forms.
                timer.Stop();
            }
        }

        private static string Value(object m, string name)
        {
            // Rounded to two decimals and printed with the current culture, e.g. 123.456 becomes
            // "123.46", the form the grids and exports are compared against.
            return Math.Round(Convert.ToDouble(m.GetType().GetProperty(name).GetValue(m, null)), 2).ToString();
        }

        private string TempFile(string pattern)
        {
            // Single throws if the export wrote no matching file or more than one.
            return Directory.GetFiles(temp, pattern).Single();
        }

        [Fact]
        public void OutputIndicatorsShowTheCurrentModel()
        {
            object m = Load();
            List<string[]> rows = Rows(Get<GridView>("gridView1"));

            Assert.Equal(new[] { "S1", "压缩机型号", "", "SRC-S-113" }, rows[0]);
            Assert.Equal(new[] { "S13", "制冷剂", "", "R22" }, rows[1]);
            Assert.Equal(new[] { "J5", "制冷量", "kW", Value(m, "J5") }, rows[2]);
            // After the model name and refrigerant rows, the value rows follow in the order J5,
            // J1, J7, J6, J4, J3.
            Assert.Equal(new[] { "J5", "J1", "J7", "J6", "J4", "J3" }, rows.Skip(2).Select(r => r[0]));
            Assert.True(Convert.ToDouble(Value(m, "J5")) > 0);
        }

        [Fact]
        public void OutputIndicatorsFollowLanguageAndUnits()
        {
            object m = Load();
            // Unit option 1 and English are set after loading, and ChangeLanguageForUserMain must
            // redo the captions and converted values on the already-filled grid.
            MainFrameDranora.iUnitOption = 1;
            IniFileReader.Section = "English";
            IniFileReader.IniPath = FileOperate.getFilePath("\\resources\\language\\English.ini");
            MainFrameDranora.ChangeLanguageForUserMain(um);

            Assert.Equal("Output data", Get<DevComponents.DotNetBar.TabItem>("tabouttxt1").Text);
            string[] capacity = Rows(Get<GridView>("gridView1"))[2];
            Assert.Equal("Cooling capacity", capacity[1]);
            Assert.Equal("Btu/h", capacity[2]);
            // The capacity cell is J5 converted with unit code 2, then rounded to two decimals.
            Assert.Equal(Math.Round(GlobalConst.translateUnitOption(0, "2", ((dynamic)m).J5), 2).ToString(), capacity[3]);
        }

        [Fact]
        public void TechnicalDataShowsTheProduct()
        {
            Load();
            List<string[]> rows = Rows(Get<GridView>("gridView2"));

            Assert.Equal(7, rows.Count);
            Assert.Equal(new[] { "排气量", "113", "[m³/h]" }, rows[0]);
            // Row 3 is built from the voltage, a fixed 3 and the frequency passed to Compute.
            Assert.Equal(new[] { "电源", "400/3/50", "[V/ph/Hz]" }, rows[3]);
            Assert.Equal("38/52", rows[4][1]);

            MainFrameDranora.iUnitOption = 1;
            // The second Load reuses the control; under option 1 the design pressure row shows its
            // unit as psig and no bracket in the value cell.
            Load();
            string[] design = Rows(Get<GridView>("gridView2"))[6];
            Assert.Equal("[psig]", design[2]);
            Assert.DoesNotContain("[", design[1]);
        }

        [Fact]
        public void TechnicalDataFollowsFrequencyAndVoltage()
        {
            Load(hz: 60, volt: 380);
            List<string[]> rows = Rows(Get<GridView>("gridView2"));

            Assert.Equal("380/3/60", rows[3][1]);
            // At 60 Hz and 380 V, the paired value and the next row differ from the 50 Hz ones.
            Assert.Equal("46/63", rows[4][1]);
            Assert.Equal("185", rows[5][1]);
        }

        [Fact]
        public void ApplicationChartShowsTheEnvelopeAndPassesAClickToTheHost()
        {
            Load();
            var chart1 = Get<testChart.ucChart>("ucChart1");
            var chart2 = um.ucChart2;
            // Tab 2 must make chart1 visible; on tab 0 chart2 has the axis ranges, and its point
            // is the loaded te and tc, (-10, 40).
            SelectTab(2);
            Assert.True(chart1.Visible);
            SelectTab(0);
            Assert.Equal(new[] { -50, 20, 10, 70 }, new[] { chart2.xBegin, chart2.xEnd, chart2.yBegin, chart2.yEnd });
            Assert.Equal(new System.Drawing.PointF(-40, 20), chart1.dataPoint[0]);
            Assert.Equal(new System.Drawing.PointF(-10, 40), chart2.dPoint);

            string clicked = null;
            // myclick is the callback the host supplies; the test keeps the sender string it
            // receives.
            um.myclick = (sender, e) => clicked = (string)sender;
            chart2.Refresh();
            Application.DoEvents();
            // the middle of the plot area the last paint laid out
            Func<string, System.Drawing.Point> corner = n => (System.Drawing.Point)typeof(testChart.ucChart).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(chart2);
            // xPoint and yPoint are private corners set by the last paint, which is why Refresh
            // and DoEvents come first; their midpoint lies inside the plot.
            System.Drawing.Point origin = corner("xPoint"), top = corner("yPoint");
            var at = new MouseEventArgs(MouseButtons.Left, 1, (origin.X + top.X) / 2, (origin.Y + top.Y) / 2, 0);
            typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(chart2, new object[] { at });
            // The move is sent before the click. The click must then report chart2's new dPoint
            // rounded to whole numbers as "x,y", and that point must differ from the one loaded.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(chart2, new object[] { at });

            Assert.Equal(chart2.dPoint.X.ToString("#0") + "," + chart2.dPoint.Y.ToString("#0"), clicked);
            Assert.NotEqual(new System.Drawing.PointF(-10, 40), chart2.dPoint);
        }

        [Fact]
        public void EnvelopeIsTheOneOfTheRefrigerantAndEconomizer()
        {
            // With the economizer flag 'Y', the envelope's first point becomes (-45, 20) instead
            // of the (-40, 20) used without it.
            Load(s7: 'Y');

            Assert.Equal(new System.Drawing.PointF(-45, 20), Get<testChart.ucChart>("ucChart1").dataPoint[0]);
            Assert.StartsWith("A1区", Get<testChart.ucChart>("ucChart1").A2AREA);
        }

        [Fact]
        public void TranscriticalSeriesEnvelopeIsTheOneOfTheModelsSuffix()
        {
            // For the R744 transcritical model, the y axis ends at 130 and the point's Y is the
            // model's J3, not the tc passed in.
            object m = Load("SPTScrew", "SPT42-11L", -10, 30, refrigerant: "R744");
            var chart = Get<testChart.ucChart>("ucChart1");

            Assert.Equal(130, chart.yEnd);
            Assert.Equal(new System.Drawing.PointF(-20, 35), chart.dataPoint[0]);
            Assert.Equal((float)((dynamic)m).J3, chart.dPoint.Y);
        }

        [Fact]
        public void SupplyScopeAndProductPictureShow()
        {
            Load();
            SelectTab(3);

            // Tab 3 lists the supply scope: three rows, each with a number, an item and a mark.
            Assert.Equal(new[] { "1", "吸气截止阀", "●" }, Rows(Get<GridView>("gridView3"))[0]);
            Assert.Equal(3, Get<GridView>("gridView3").RowCount);
            Assert.NotNull(Get<Panel>("picproimglist2").BackgroundImage);
        }

        [Fact]
        public void DimensionsShowTheDrawingAndTheConnections()
        {
            Load();
            // Tab 5 shows the drawing and the two connections, with the grid column captioned by
            // the model name.
            SelectTab(5);

            Assert.NotNull(um.pictureBox3.Image);
            Assert.Equal(new[] { new[] { "SL", "吸气口", "DN53" }, new[] { "DL", "排气口", "DN42" } }, Rows(Get<GridView>("gridinterfaceView")));
            Assert.Equal("SRC-S-113", Get<DevExpress.XtraGrid.Columns.GridColumn>("gridinterfacenamec").Caption);
            // The button saves the drawing as wxtz.jpg under TEMP and shows exactly one message
            // box.
            WithDialogs(() => ((Button)Get<Button>("simpleButton4")).PerformClick());
            Assert.True(File.Exists(Path.Combine(temp, "wxtz.jpg")));
            Assert.Single(boxes);
        }

        [Fact]
        public void PhotosPageWithWrapAround()
        {
            Load();
            SelectTab(6);
            var photo = Get<Panel>("picproimglist");
            var first = photo.BackgroundImage;
            MethodInfo click = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);

            Assert.NotNull(first);
            // imgindex wraps both ways: right from 1 returns to 0, and left from 0 goes to 1, so
            // this model has two photos.
            click.Invoke(Get<PictureBox>("btright"), new object[] { EventArgs.Empty });
            Assert.Equal(1, Get<int>("imgindex"));
            click.Invoke(Get<PictureBox>("btright"), new object[] { EventArgs.Empty });
            Assert.Equal(0, Get<int>("imgindex"));
            click.Invoke(Get<PictureBox>("btleft"), new object[] { EventArgs.Empty });
            Assert.Equal(1, Get<int>("imgindex"));
            Assert.NotNull(photo.BackgroundImage);
        }

        [Fact]
        public void FileTabHoldsTheTablesAndPrintOpensTheDialog()
        {
            Load();

            // Both file tables are filled on load even though their tab is hidden.
            Assert.Equal(7, Get<GridView>("gridFileView").RowCount);
            Assert.Equal(3, Get<GridView>("gridViewFile1").RowCount);
            // the tab is hidden (constructor), so its button is clicked as the handler gets it
            WithDialogs(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Button>("simpleButton2"), new object[] { EventArgs.Empty }));
            // The only dialog opened is the one titled Print.
            Assert.Equal(new[] { "Print" }, boxes);
        }

        [Fact]
        public void TextResultFileHoldsTheOutputs()
        {
            object m = Load();
            // Cleared so the text file is written from this load's content.
            UserMain.strShowContent = null;
            string file = Path.Combine(Application.StartupPath, "c:", "Results.tmp");
            Click("btnShowTxt");

            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            Assert.Equal("压缩机型号: SRC-S-113 ", lines[0]);
            Assert.Equal("冷凝温度： 40", lines[3]);
            Assert.Equal("制冷量: " + Value(m, "J5") + " kW", lines[4]);
        }

        [Fact]
        public void WordAndExcelHostsThatDoNotExistEndInTheCodesOwnHandling()
        {
            Load();
            // strShowContent is cleared first, so the ten rows checked afterwards come from these
            // clicks.
            UserMain.strShowContent = null;
            WithDialogs(() =>
            {
                Click("btnShowWord");
                Click("simpleButton3");
                Click("simpleButton1");
            });

            Assert.Equal(10, UserMain.strShowContent.GetLength(0));
            // no PDF was written, so none is opened or offered for copying
            Assert.Empty(boxes);
        }

        [Fact]
        public void WordReportHoldsInputsOutputsAndTechnicalData()
        {
            object m = Load();
            // The Word report's text runs join label, unit and value with no spaces, which is why
            // the expected strings run together.
            WithDialogs(() => um.exportPDF("doc"));

            using (var word = DocumentFormat.OpenXml.Packaging.WordprocessingDocument.Open(TempFile("SRCScrew-Result-*.doc"), false))
            {
                string text = word.MainDocumentPart.Document.Body.InnerText;
                Assert.Contains("SRC-S-113", text);
                Assert.Contains("制冷量kW" + Value(m, "J5"), text);
                Assert.Contains("电源400/3/50", text);
                Assert.Contains("R22", text);
                Assert.Single(word.MainDocumentPart.ImageParts);
            }
        }

        [Fact]
        public void ExcelReportAndItsPdf()
        {
            object m = Load();
            // This export writes both the xlsx and a PDF of it into the per-test TEMP folder.
            WithDialogs(() => um.exportExcelAspose(1));

            NPOI.SS.UserModel.ISheet sheet = new NPOI.XSSF.UserModel.XSSFWorkbook(TempFile("SRCScrew-Result-*.xlsx")).GetSheetAt(0);
            var cells = new List<string>();
            for (int r = 0; r <= sheet.LastRowNum; r++)
            {
                var row = sheet.GetRow(r);
                // Cells are joined with '|' and trailing separators trimmed, so rows with empty
                // trailing cells still match.
                if (row != null) cells.Add(string.Join("|", row.Cells.Select(c => c.ToString())).TrimEnd('|'));
            }
            Assert.Contains("压缩机型号：|SRC-S-113", cells);
            Assert.Contains("制冷量|" + Value(m, "J5") + "|kW", cells);
            Assert.Contains("蒸发压力：|" + ((dynamic)m).J4 + "|bar", cells);
            // The sheet holds exactly one drawn shape.
            Assert.Single(((NPOI.XSSF.UserModel.XSSFDrawing)sheet.CreateDrawingPatriarch()).GetShapes());
            Assert.True(new FileInfo(TempFile("SRCScrew-Result-*.pdf")).Length > 0);
        }

        [Fact]
        public void PolynomialCoefficientsOfTheModelAndRefrigerant()
        {
            Load();
            WithDialogs(() => Click("btnexportexcel"));

            // Row 1 is the header and row 2 the first coefficient row; values are stored as
            // strings, so they are compared as text.
            NPOI.SS.UserModel.ISheet sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(File.OpenRead(TempFile("SRCScrew-Data-*.xls"))).GetSheetAt(0);
            Assert.Equal(new[] { "类型", "Pta", "Q1" }, sheet.GetRow(1).Cells.Select(c => c.StringCellValue));
            Assert.Equal("C1", sheet.GetRow(2).GetCell(1).StringCellValue);
            Assert.Equal("179.993", sheet.GetRow(2).GetCell(3).StringCellValue);
        }

        [Fact]
        public void ConfigurationListIsOpenedWithTheShell()
        {
            Load();
            WithDialogs(() => Click("btnexportpdf"));

            // Exactly one box must appear, and it must not be either missing-file message.
            Assert.Single(boxes);
            Assert.DoesNotContain("未配置清单文件！", boxes);
            Assert.DoesNotContain("配置文件没有找到！", boxes[0]);
        }

        [Fact]
        public void BatchRunsTheModelOverTheRangesAndTheSeriesAtThePoint()
        {
            object m = Load();
            Click("btnBatchComp");
            Assert.True(Get<Panel>("pnlBacthComputer").Visible);
            // The four range boxes start at 40, 60, -10 and 10.
            Assert.Equal(new[] { "40", "60", "-10", "10" }, new[] { "tbLnBegin", "tbLnEnd", "tbZfBegin", "tbZfEnd" }.Select(n => Get<TextBox>(n).Text));

            Click("btnSameDevice");
            List<string[]> rows = Rows(Get<GridView>("gridView5"));
            // Nine rows over the ranges. The first is the loaded point with J6, J5, J1 and J7 in
            // that order, and the last ends at 10 and 60.
            Assert.Equal(9, rows.Count);
            Assert.Equal(new[] { "SRC-S-113", "-10", "40", Value(m, "J6"), Value(m, "J5"), Value(m, "J1"), Value(m, "J7") }, rows[0]);
            Assert.Equal(new[] { "10", "60" }, rows[8].Skip(1).Take(2));

            Click("btnOtherDevice");
            // The other-device run computes each series model at the loaded point, giving two
            // rows.
            Assert.Equal(new[] { "SRC-S-113", "SRC-S-353" }, Rows(Get<GridView>("gridView5")).Select(r => r[0]));
            UserMain.ChangeLangDatagridViewDelegate();
            // Redoing the grid's language must keep the same rows.
            Assert.Equal(2, Get<GridView>("gridView5").RowCount);
        }

        [Fact]
        public void TranscriticalBatchRunsOverTheDischargePressure()
        {
            Load("SPTScrew", "SPT42-11L", -10, 30, 'Y', refrigerant: "R744");
            Click("btnBatchComp");
            // For the transcritical model, the extra tbS44 box is shown and the second range runs
            // from 100 to 120.
            Assert.True(Get<TextBox>("tbS44").Visible);
            Assert.Equal(new[] { "100", "120" }, new[] { "tbLnBegin", "tbLnEnd" }.Select(n => Get<TextBox>(n).Text));

            Click("btnSameDevice");
            GridView view = Get<GridView>("gridView5");
            Assert.Equal("排气压力(barA)", view.Columns[2].Caption);
            // Column 2 is captioned as discharge pressure, and the last row ends at 10 and 120.
            Assert.Equal(new[] { "10", "120" }, Rows(view)[8].Skip(1).Take(2));
        }
    }
}
