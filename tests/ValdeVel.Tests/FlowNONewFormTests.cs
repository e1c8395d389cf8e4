/*
 * Runs the program's forms against the machine's real state: the registration file beside the
 * executable, a hidden last-run file under roaming application data, and a registry value under
 * the program's key. The constructor saves and clears the last-run values, and Dispose deletes the
 * registration file and writes the saved values back, so each test starts with no licence and no
 * recorded last run. Messages catches the program's message boxes with a timer that reads each
 * box's text by reflection and closes it, so form code that shows dialogs does not block a test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using ValdeVel.Common;
using ValdeVel.Forms;
using Xunit;

namespace ValdeVel.Tests
{
    /// <summary>
    /// FlowNO as the running program has it (flowNO1 inside a UserMain), NewForm's licence check,
    /// and a product tile click with NewForm as the host.
    /// </summary>
    public class FlowNONewFormTests : IDisposable
    {
        static readonly string RegFile = Path.Combine(Application.StartupPath, "reg.ini");
        static readonly string LastRunFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PrivezaV2", "lastrun.dat");
        readonly string savedLastRun;
        readonly string savedSetting;

        public FlowNONewFormTests()
        {
            // This fails the test at once if a registration file is already present. xUnit does
            // not call Dispose when the constructor throws, so an existing registration file is
            // not deleted.
            Assert.False(File.Exists(RegFile));
            FileOperate.xmlFileDecodeTofile();
            savedLastRun = File.Exists(LastRunFile) ? File.ReadAllText(LastRunFile) : null;
            // When the setting is absent, the getSetting call returns "-1", and Dispose reads that
            // value as nothing to restore.
            savedSetting = RegisterOp.getSetting(null, "CurrentValue", "-1");
            SetLastRun(null);
            // Unit option 0 and English are the baseline that the expected texts and numbers
            // assume; a test that needs other settings changes them itself.
            MainFrameDranora.iUnitOption = 0;
            MainFrameDranora.LanguageStatus = "English";
        }

        public void Dispose()
        {
            File.Delete(RegFile);
            SetLastRun(null);
            if (savedLastRun != null)
            {
                RegisterOp.WriteHideFile(savedLastRun);
            }
            if (savedSetting != "-1")
            {
                RegisterOp.WriteSetting(null, "CurrentValue", savedSetting);
            }
            MainFrameDranora.iUnitOption = 0;
        }

        /// <summary>
        /// The last-run time in the hidden file and in the registry setting (null: neither).
        /// </summary>
        static void SetLastRun(string value)
        {
            // File.Delete refuses a read-only file, so the attributes are reset before the delete.
            if (File.Exists(LastRunFile))
            {
                File.SetAttributes(LastRunFile, FileAttributes.Normal);
                File.Delete(LastRunFile);
            }
            // CreateSubKey opens the key or creates it, and DeleteValue with false does not throw
            // when the value is missing, so clearing works on a machine that never ran the
            // program.
            using (RegistryKey rk = Registry.CurrentUser.CreateSubKey(GlobalConst.REGEDIT_PATH))
            {
                rk.DeleteValue("CurrentValue", false);
            }
            if (value != null)
            {
                RegisterOp.WriteHideFile(value);
                RegisterOp.WriteSetting(null, "CurrentValue", value);
            }
        }

        /// <summary>
        /// Runs action; returns the texts of the message boxes it opened, each closed as it appears.
        /// </summary>
        internal static List<string> Messages(Action action)
        {
            var shown = new List<string>();
            // A WinForms timer ticks through this thread's message loop, so it fires only while
            // action pumps messages, as a modal message box does.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the list first, because closing a form changes
                // Application.OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    shown.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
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
                // The timer stops even when action throws, so it cannot close boxes that belong to
                // a later test.
                timer.Stop();
            }
            return shown;
        }

        /// <summary>
        /// Shows a NewForm (its Load runs the licence check); returns the messages it showed.
        /// </summary>
        static List<string> ShowNewForm(out bool closed)
        {
            var nf = new NewForm();
            // DoEvents lets Load run, together with the boxes it opens, while the timer is active.
            List<string> shown = Messages(() => { nf.Show(); Application.DoEvents(); });
            // The check counts as a refusal when the form ended up disposed or hidden.
            closed = nf.IsDisposed || !nf.Visible;
            nf.Dispose();
            return shown;
        }

        [Fact]
        public void LicenceCheckRefusesAMissingRegistrationFile()
        {
            bool closed;
            List<string> shown = ShowNewForm(out closed);

            Assert.StartsWith("The registration code file is not found.", shown[0]);
            Assert.True(closed);
        }

        [Fact]
        public void LicenceCheckRefusesAMalformedRegistrationFile()
        {
            // The file holds a single value with no second part after a dash, so it lacks the
            // expected two-part form.
            File.WriteAllText(RegFile, "20200101");
            bool closed;
            List<string> shown = ShowNewForm(out closed);

            Assert.StartsWith("Registration code file does not conform", shown[0]);
            Assert.True(closed);
        }

        [Fact]
        public void LicenceCheckRefusesAnExpiredRegistration()
        {
            // The file holds a two-part value whose end already lies in the past.
            File.WriteAllText(RegFile, "20200101-20201231");
            bool closed;
            List<string> shown = ShowNewForm(out closed);

            Assert.StartsWith("The system will automatically quit when it is beyond the service life.", shown[0]);
            Assert.True(closed);
        }

        static FlowNO FlowNOOf(UserMain um)
        {
            return (FlowNO)um.Controls.Find("flowNO1", true)[0];
        }

        [Fact]
        public void R290ListFollowsTheMainWindowsSeries()
        {
            // The delegate is cleared first, so the test passes only if constructing a UserMain
            // sets it again.
            FlowNO.isInDeviceListForR290Realize = null;
            MainFrameDranora.GlobalScrewType = "SRCScrew";
            using (var um = new UserMain())
            {
                Assert.Equal(1, FlowNO.isInDeviceListForR290Realize("SRC-S-113"));
                Assert.Equal(0, FlowNO.isInDeviceListForR290Realize("SRC-S-353"));
            }
        }

        static void FillSRC113(FlowNO f)
        {
            MainFrameDranora.GlobalScrewType = "SRCScrew";
            MainFrameDranora.Proname = "SRC-S-113";
            f.OSScrewS3.Text = "100";
            f.OSScrewS5.Text = "35";
            f.OSScrewS6.Text = "5";
            f.OSScrewS8.Text = "10";
            f.OSScrewS10.Text = "0";
            // refreshS13Realize runs before R22 is selected, because the selection needs R22 to be
            // in the list; the values above are entered in unit option 0, which the constructor
            // set.
            FlowNO.refreshS13Realize();
            f.OSScrewS13.SelectedItem = "R22";
            f.comOSScrewS18.Properties.Items.Clear();
            f.comOSScrewS18.Properties.Items.AddRange(new object[] { "50", "60" });
            f.comOSScrewS18.SelectedIndex = 0;
        }

        [Fact]
        public void UnitSwitchConvertsTheFieldsAndRecalculatesInSI()
        {
            using (var um = new UserMain())
            {
                FlowNO f = FlowNOOf(um);
                FillSRC113(f);
                // After the switch, 35 shows as 95 (35 × 9/5 + 32) and 0 shows as 32. The
                // difference 5 shows as 9, scaled by 9/5 with no offset. The model keeps S5 at 35.
                MainFrameDranora.iUnitOption = 1;
                Assert.Empty(Messages(() => FlowNO.LoadUnitTranslationRealize()));

                Assert.Equal("95", f.OSScrewS5.Text);
                Assert.Equal("32", f.OSScrewS10.Text);
                Assert.Equal("9", f.OSScrewS6.Text);
                dynamic model = FlowNO.objModel;
                Assert.Equal(35.0, (double)model.S5, 6);
                Assert.True(model.J5 > 0);
                // The displayed J5 is the model value converted with translateUnitOption and
                // rounded to two places, so the display changes unit while the model stays in SI.
                Assert.Equal(Math.Round(GlobalConst.translateUnitOption(0, "2", model.J5), 2).ToString(), f.OSScrewJ5.Text);
            }
        }

        [Fact]
        public void RecuperatorSetsS21FiveKelvinAboveS10()
        {
            using (var um = new UserMain())
            {
                FlowNO f = FlowNOOf(um);
                MainFrameDranora.iUnitOption = 1;
                f.OSScrewS10.Text = "32";
                f.OSScrewSB20Name.Checked = true;
                // S10 is given in the displayed unit, so 41 is 32 plus 9, where 9 is five kelvin
                // on that scale.
                Assert.Equal(41, double.Parse(f.OSScrewS21.Text), 6);

                // Unticking first makes the second tick a real change; CheckedChanged fires only
                // on a change, so S21 is worked out again, this time with S10 empty.
                f.OSScrewSB20Name.Checked = false;
                f.OSScrewS10.Text = "";
                f.OSScrewSB20Name.Checked = true;
                Assert.Equal(41, double.Parse(f.OSScrewS21.Text), 6);
            }
        }

        [Fact]
        public void AFieldThatIsNoNumberShowsTheInputErrorInTheMainWindowsLanguage()
        {
            using (var um = new UserMain())
            {
                FlowNO f = FlowNOOf(um);
                FillSRC113(f);
                f.OSScrewS5.Text = "x";
                // The language is switched after the fields are filled, so the error text must
                // follow the language in effect when the calculation runs. objModel is cleared so
                // the last assert shows that the bad input left no model.
                MainFrameDranora.LanguageStatus = "Chinese";
                FlowNO.objModel = null;
                List<string> shown = Messages(() => f.cacurateandshow(MainFrameDranora.Proname));

                Assert.Equal(new[] { "输入有误，请检查输入值。" }, shown);
                Assert.Null(FlowNO.objModel);
            }
        }

        [Fact]
        public void TileClickSelectsTheProductInNewForm()
        {
            // Starts behind the licence check: NewForm is created but not shown, so its Load (which
            // runs the check) does not run; the handlers Load sets after the check are set here.
            // UserMain's views are statics set by a UserMain that has loaded, as the main window's
            // does: one is shown first.
            using (var nf = new NewForm())
            using (var host = new Form())
            {
                host.Controls.Add(new UserMain());
                NewForm.GlobalScrewType = "SRCScrew";
                NewForm.AddBarOne = (appconfigOpt.BarDelegate)Delegate.CreateDelegate(typeof(appconfigOpt.BarDelegate), nf, "AddBar");
                NewForm.ItemClickOne = nf.ItemClick;
                var tiles = new ProItems();
                host.Controls.Add(tiles);
                host.Show();
                ImgItem tile = tiles.Controls.Find("ImgItem", true).Cast<ImgItem>().First(t => t.lbproname.Text == "SRC-S-353");

                // OnClick is protected, so it is invoked by reflection on the tile's image to
                // raise Click as a mouse click would.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tile.proimg, new object[] { EventArgs.Empty });

                Assert.Equal("SRC-S-353", MainFrameDranora.Proname);
                // Exactly one UserMain must end up in NewForm's content panel after the click.
                Assert.Single(nf.Controls.Find("contentpanle", true)[0].Controls.OfType<UserMain>());
            }
        }
    }
}
