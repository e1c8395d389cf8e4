/*
 * Runs the whole program through its entry point and drives it like a user, collecting every
 * message box into boxes. Run queues category picks, starts a 100 ms timer and invokes
 * Program.Main on the test thread; the program's own message loop then dispatches the timer, which
 * answers dialogs and, once the main window reports it has loaded, posts the job. The job reads
 * and changes the window's controls, found through reflection, and its exception is rethrown only
 * after Main returns. The tests share the startup folder and its config file, so the collection
 * makes them run one at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ValdeVel.Forms;
using Xunit;

namespace ValdeVel.Tests
{
    /// <summary>
    /// The main window as Program.Main builds it (splash, update check, category dialog, loading
    /// form, MainFrameDranora with its UserMain), under Xvfb. A timer drives the modal dialogs as
    /// a user would: it picks in the category dialog, records and closes message boxes, runs the
    /// job once the window has loaded, then closes the window, which ends Program.Main.
    /// GlobalConfig.xml, which the language and unit jobs write, is put back after each test.
    /// </summary>
    [Collection("Startup folder")]
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// Restored in Dispose, so the next test resolves relative paths as before the program ran.
        /// </summary>
        private readonly string cwd = Directory.GetCurrentDirectory();
        private readonly string config = Path.Combine(Application.StartupPath, "resources", "GlobalConfig.xml");
        /// <summary>
        /// The config text before the test; Dispose writes it back whatever the job changed.
        /// </summary>
        private readonly string keptConfig;
        private readonly List<string> boxes = new List<string>();
        /// <summary>What the category dialog gets each time it opens: a tree path, or null to exit.</summary>
        private readonly Queue<int[]> picks = new Queue<int[]>();

        public MainWindowTests()
        {
            keptConfig = File.ReadAllText(config);
        }

        public void Dispose()
        {
            File.WriteAllText(config, keptConfig);
            Directory.SetCurrentDirectory(cwd);
        }

        private static object Field(object o, string name)
        {
            // Looks in public and non-public, instance and static fields of the runtime type; a
            // missing name makes GetField return null and GetValue throw.
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).GetValue(o);
        }

        /// <summary>A control of a dialog, or a control field of the main window (UserMain's FlowNO has controls of the same names).</summary>
        private static T Find<T>(Control root, string name) where T : Control
        {
            // For other roots the first match of a deep search is taken, and First throws if there
            // is none.
            return root is MainFrameDranora ? (T)Field(root, name) : (T)root.Controls.Find(name, true).First();
        }

        private static void Raise(Control c, string onEvent, EventArgs e)
        {
            // The exact EventArgs subtype picks the overload, so a KeyEventArgs reaches
            // OnKeyUp(KeyEventArgs).
            c.GetType().GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        private static void Click(Control root, string name)
        {
            Find<Button>(root, name).PerformClick();
        }

        /// <summary>Runs the program; returns after the window has closed.</summary>
        private void Run(Action<MainFrameDranora> job, params int[][] categories)
        {
            // Without paths, one pick of {0,0,0} is queued: the first node, its first child, then
            // that child's first child.
            foreach (int[] c in categories.Length > 0 ? categories : new[] { new[] { 0, 0, 0 } })
            {
                picks.Enqueue(c);
            }
            Exception failure = null;
            // Keeps the job to one run, because later ticks still see the same loaded window.
            bool started = false;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f is Catetory && f.Visible && f.Modal)
                    {
                        // Each opening of the dialog takes the next path; an empty queue or a null
                        // entry cancels, which ends the program at the dialog.
                        int[] path = picks.Count > 0 ? picks.Dequeue() : null;
                        if (path == null)
                        {
                            Click(f, "btnCancel");
                            continue;
                        }
                        TreeView tree = Find<TreeView>(f, "tvCatetory");
                        TreeNode node = tree.Nodes[path[0]];
                        // Walks down one level per remaining index; an index past the end throws
                        // inside the tick.
                        foreach (int i in path.Skip(1)) node = node.Nodes[i];
                        tree.SelectedNode = node;
                        Click(f, "btnOK");
                    }
                    else if (f.GetType().Name == "MessageBoxForm" && f.Visible)
                    {
                        boxes.Add((string)Field(f, "msgbox_text"));
                        f.Close();
                    }
                    else if (f is MainFrameDranora mf && !started && mf.Visible && (int)Field(mf, "initFlag") == 1)
                    {
                        started = true;
                        // Run outside this tick, so that the timer goes on driving the dialogs the job opens.
                        mf.BeginInvoke((MethodInvoker)(() =>
                        {
                            try { job(mf); }
                            catch (Exception ex) { failure = ex; }
                            // The job may already have closed the window, as Home does, so it is
                            // closed only if still alive.
                            if (!mf.IsDisposed) mf.Close();
                        }));
                    }
                }
            };
            timer.Start();
            try
            {
                // Main takes no arguments and runs its message loop on this thread, so this call
                // returns only when the main window has closed.
                typeof(MainFrameDranora).Assembly.EntryPoint.Invoke(null, null);
            }
            finally
            {
                timer.Stop();
            }
            // Rethrown here because an exception inside the posted job would otherwise be lost in
            // the program's loop.
            if (failure != null) throw new Exception("job failed", failure);
        }

        private static void Calculate(MainFrameDranora mf)
        {
            Find<Button>(mf, "btnCacurate").PerformClick();
        }

        private static List<string> Column(MainFrameDranora mf, int column)
        {
            GridView view = (GridView)Field(mf, "gridView1");
            // Reads column by index for every visible row; "" + value turns a null cell into an
            // empty string.
            return Enumerable.Range(0, view.RowCount).Select(i => "" + view.GetRowCellValue(i, view.Columns[column])).ToList();
        }

        [Fact]
        public void StartOpensTheWindowWithTheSeriesAndItsModels()
        {
            string title = null, series = null;
            int models = 0;
            Run(mf =>
            {
                title = mf.Text;
                series = MainFrameDranora.GlobalScrewType;
                models = Find<ComboBoxEdit>(mf, "cbeProTypeSelect").Properties.Items.Count;
                // By the time the job runs, the splash and loading forms must already be gone.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is Splash || f is FrmLoading);
            });
            Assert.Equal("Priveza V2.0.7", title);
            Assert.Equal("SRCScrew", series);
            Assert.True(models > 1);
        }

        [Fact]
        public void CategoryDialogPicksTheSeriesAndHomeCancelExits()
        {
            string series = null;
            bool closed = false;
            Run(mf =>
            {
                series = MainFrameDranora.GlobalScrewType;
                mf.FormClosed += (s, e) => closed = true;
                Click(mf, "btnHome");
            }, new[] { 1, 4 }, null);
            Assert.Equal("SPTScrew", series);
            Assert.True(closed);
        }

        [Fact]
        public void LanguageSwitchRetranslatesAndIsKept()
        {
            string english = null, russian = null;
            Run(mf =>
            {
                ComboBoxEdit lang = Find<ComboBoxEdit>(mf, "comLang");
                // Index 1 is English, 2 Russian and 0 Chinese, as the asserted texts and status
                // show.
                lang.SelectedIndex = 1;
                english = Find<Button>(mf, "btnCacurate").Text;
                lang.SelectedIndex = 2;
                russian = Find<Button>(mf, "btnCacurate").Text;
                Assert.Equal("Russia", MainFrameDranora.LanguageStatus);
                lang.SelectedIndex = 0;
                Assert.Equal("Chinese", MainFrameDranora.LanguageStatus);
            });
            Assert.Equal("Calculate", english);
            Assert.NotEqual(english, russian);
            // The last choice, index 0, is saved; spaces are stripped so the check does not depend
            // on formatting.
            Assert.Contains("<curset>0</curset>", File.ReadAllText(config).Replace(" ", ""));
        }

        [Fact]
        public void UnitSwitchConvertsValuesAndLabelsAndIsKept()
        {
            string si = null, ip = null, unit = null;
            Run(mf =>
            {
                TextEdit s10 = Find<TextEdit>(mf, "OSScrewS10");
                si = s10.Text;
                Find<ComboBoxEdit>(mf, "comUnit").SelectedIndex = 1;
                ip = s10.Text;
                unit = Find<Control>(mf, "OSScrewS10Unit").Text;
            });
            // Converts with F = C × 1.8 + 32, so for example -10 becomes 14.
            Assert.Equal(double.Parse(si) * 1.8 + 32, double.Parse(ip), 3);
            Assert.Equal("℉", unit);
            // Whitespace and line breaks are removed so the Unit element and its curset match as
            // one string.
            Assert.Contains("<Unit><curset>1</curset>", File.ReadAllText(config).Replace(" ", "").Replace("\r", "").Replace("\n", ""));
        }

        [Fact]
        public void SelectionWarningsAndDefaults()
        {
            string s10 = null, s5 = null;
            Run(mf =>
            {
                ComboBoxEdit s13 = Find<ComboBoxEdit>(mf, "OSScrewS13");
                // R404A is chosen before the next combo changes, so any warning tied to that pair
                // appears as a message box and is recorded.
                s13.SelectedIndex = s13.Items.IndexOf("R404A");
                Find<ComboBoxEdit>(mf, "comOSScrewS3_1").SelectedIndex = 3;
                // SW → SW3H holds the R245FA series data
                Find<ComboBoxEdit>(mf, "cbeLevel2").SelectedIndex = 2;
                Find<ComboBoxEdit>(mf, "cbeLevel3").SelectedIndex = 1;
                // With the SW3H level chosen, picking R245FA sets the default condensing and
                // evaporating values asserted below.
                s13.SelectedIndex = s13.Items.IndexOf("R245FA");
                s10 = Find<TextEdit>(mf, "OSScrewS10").Text;
                s5 = Find<TextEdit>(mf, "OSScrewS5").Text;
            });
            // Accepts either language, since the warning follows the language saved in the config.
            Assert.Contains(boxes, b => b.Contains("oil separator") || b.Contains("油分离器"));
            Assert.Contains(boxes, b => b.Contains("25%"));
            Assert.Equal("40", s10);
            Assert.Equal("100", s5);
        }

        [Fact]
        public void R290IsOfferedOnlyForModelsInTheSeriesR290List()
        {
            bool listed = false, other = true;
            Run(mf =>
            {
                ComboBoxEdit model = Find<ComboBoxEdit>(mf, "cbeProTypeSelect");
                ComboBoxEdit s13 = Find<ComboBoxEdit>(mf, "OSScrewS13");
                // Model changes refill the refrigerant list, so the two reads show the list for
                // each model in turn.
                model.SelectedIndex = model.Items.IndexOf("SRC-S-113");
                listed = s13.Items.Contains("R290");
                model.SelectedIndex = model.Items.IndexOf("SRC-S-353");
                other = s13.Items.Contains("R290");
            });
            Assert.True(listed);
            Assert.False(other);
        }

        [Fact]
        public void CalculateByModelFillsTheGridHighlightsTheModelAndUserMain()
        {
            List<string> models = null;
            string name = null, current = null, state = null;
            Run(mf =>
            {
                // Checked before calculating, so the result rows are filled and read back.
                Find<CheckBox>(mf, "ckbShowResult").Checked = true;
                ComboBoxEdit model = Find<ComboBoxEdit>(mf, "cbeProTypeSelect");
                // Index 1 is the second model in the list, so the result differs from the one
                // loaded at start.
                model.SelectedIndex = 1;
                name = model.Text;
                Calculate(mf);
                models = Column(mf, 0);
                current = (string)((dynamic)MainFrameDranora.objModel).S1;
                state = (string)Field(mf, "RowState");
            });
            Assert.True(models.Count > 1);
            Assert.Contains(name, models);
            Assert.Equal(name, current);
            // Both windows share one model object after the calculation.
            Assert.Same(FlowNO.objModel, MainFrameDranora.objModel);
            Assert.Equal("1", state);
        }

        [Fact]
        public void SelectByCapacityRecommendsTheFirstModelReaching95Percent()
        {
            string text = null, none = null, empty = null, recommended = null;
            List<string> models = null, capacities = null;
            Run(mf =>
            {
                Find<RadioButton>(mf, "rbCoolingCapacity").Checked = true;
                TextEdit capacity = Find<TextEdit>(mf, "ProTypeVal");
                capacity.Text = "100";
                Calculate(mf);
                models = Column(mf, 0);
                capacities = Column(mf, 2);
                text = ((UserMain)Field(mf, "um")).rtbAlarm.Text;
                recommended = MainFrameDranora.Proname;
                capacity.Text = "100000";
                Calculate(mf);
                none = ((UserMain)Field(mf, "um")).rtbAlarm.Text;
                capacity.Text = "";
                Calculate(mf);
                empty = ((UserMain)Field(mf, "um")).rtbAlarm.Text;
            });
            // With 100 asked for, 95 % is 95: the first grid row whose column-2 capacity reaches
            // 95 is the expected recommendation, so row order matters.
            string expected = models[capacities.FindIndex(c => double.Parse(c) >= 95)];
            Assert.EndsWith(expected, text);
            Assert.Equal(expected, recommended);
            // A capacity no model reaches and an empty box both give the no-match note.
            Assert.Contains("No matching model", none);
            Assert.Contains("No matching model", empty);
        }

        [Fact]
        public void DiscontinuedSpModelIsNoted()
        {
            string text = null;
            Run(mf =>
            {
                ComboBoxEdit model = Find<ComboBoxEdit>(mf, "cbeProTypeSelect");
                model.SelectedIndex = model.Items.IndexOf("SP2H0500");
                Calculate(mf);
                text = ((UserMain)Field(mf, "um")).rtbAlarm.Text;
            }, new[] { 1, 0 });
            Assert.Contains("discontinued", text);
        }

        [Fact]
        public void PressureAndTemperatureBoxes()
        {
            string evaporating = null, condensing = null, pressure = null;
            Run(mf =>
            {
                TextEdit press = Find<TextEdit>(mf, "txtPress");
                press.Text = "3";
                // The conversion runs on key-up, so the key event is raised after the text is set.
                Raise(press, "OnKeyUp", new KeyEventArgs(Keys.D3));
                evaporating = Find<TextEdit>(mf, "OSScrewS10").Text;
                TextEdit press2 = Find<TextEdit>(mf, "textEdit2");
                press2.Text = "15";
                Raise(press2, "OnKeyUp", new KeyEventArgs(Keys.D5));
                condensing = Find<TextEdit>(mf, "OSScrewS5").Text;
                // temperature → pressure asks the refrigerant-property COM server, absent here
                Raise(Find<TextEdit>(mf, "OSScrewS10"), "OnKeyUp", new KeyEventArgs(Keys.D0));
                pressure = press.Text;
            });
            Assert.InRange(double.Parse(evaporating), -20, 0);
            Assert.InRange(double.Parse(condensing), 30, 45);
            // With no property server present, the reverse conversion writes its failure text into
            // the pressure box.
            Assert.Equal("转换失败", pressure);
        }

        [Fact]
        public void ChartClickSetsTheOperatingPoint()
        {
            string s10 = null, s5 = null;
            Run(mf =>
            {
                ((UserMain)Field(mf, "um")).myclick("-12,38", EventArgs.Empty);
                s10 = Find<TextEdit>(mf, "OSScrewS10").Text;
                s5 = Find<TextEdit>(mf, "OSScrewS5").Text;
            });
            Assert.Equal("-12", s10);
            Assert.Equal("38", s5);
        }

        [Fact]
        public void BatchBothWays()
        {
            int same = 0, other = 0, models = 0;
            string[] ranges = null;
            Run(mf =>
            {
                Calculate(mf);
                models = Find<ComboBoxEdit>(mf, "cbeProTypeSelect").Items.Count;
                // Fires while the batch dialog's modal loop runs, because the click below blocks
                // until the dialog closes.
                var timer = new Timer { Interval = 300 };
                timer.Tick += (s, e) =>
                {
                    timer.Stop();
                    // The batch dialog is taken as the most recently opened form.
                    Form dialog = Application.OpenForms.Cast<Form>().Last();
                    // Captures the ranges the dialog proposes before any button changes them.
                    ranges = new[] { "tbLnBegin", "tbLnEnd", "tbZfBegin", "tbZfEnd" }.Select(n => Find<TextBox>(dialog, n).Text).ToArray();
                    GridView report = (GridView)Field(mf, "gridView5");
                    Click(dialog, "btnSameDevice");
                    same = report.RowCount;
                    // hidden by the designer in this window: its Click as wired
                    Raise(Find<Button>(dialog, "btnOtherDevice"), "OnClick", EventArgs.Empty);
                    // Other-device mode adds one report row per model, which the assertion
                    // compares with the model list count.
                    other = report.RowCount;
                    dialog.Close();
                };
                timer.Start();
                // Opens the batch dialog modally; the timer above does the work inside it.
                Click(mf, "btnBatchComp");
            });
            // condensing 40..60, evaporating -10..10 (from the current model's S5 and S10)
            Assert.Equal(new[] { "40", "60", "-10", "10" }, ranges);
            Assert.True(same > 1);
            Assert.Equal(models, other);
        }

        [Fact]
        public void ExportWritesTheReport()
        {
            // Windows always has TEMP, where the export writes.
            if (Environment.GetEnvironmentVariable("TEMP") == null) Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            // Joined into one string, so the check below is a substring test against every earlier
            // file name.
            string before = string.Join(",", Directory.GetFiles(Path.GetTempPath(), "*Result*.xlsx"));
            string[] after = null;
            Run(mf =>
            {
                Calculate(mf);
                Click(mf, "btnShowExcel");
                after = Directory.GetFiles(Path.GetTempPath(), "*Result*.xlsx");
            });
            // Passes when at least one result workbook appears that was not there before the run.
            Assert.Contains(after, f => !before.Contains(f));
        }

        [Fact]
        public void InputsAreConvertedToSIBeforeComputing()
        {
            string[] inputs = null;
            Run(mf =>
            {
                // Switches to the IP unit system before entering values, so the entries are read
                // as Fahrenheit.
                Find<ComboBoxEdit>(mf, "comUnit").SelectedIndex = 1;
                Find<TextEdit>(mf, "OSScrewS10").Text = "14";
                Find<TextEdit>(mf, "OSScrewS5").Text = "104";
                Calculate(mf);
                inputs = (string[])Field(mf, "inputs");
            });
            // (14 − 32) / 1.8 = −10 and (104 − 32) / 1.8 = 40; positions 9 and 4 hold the S10 and
            // S5 values handed to the computation.
            Assert.Equal(-10, double.Parse(inputs[9]), 6);
            Assert.Equal(40, double.Parse(inputs[4]), 6);
        }
    }
}
