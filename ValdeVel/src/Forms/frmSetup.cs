/*
 * Small dialog for choosing the dimensional unit system. On load it localizes its texts through
 * IniFileReader and rebuilds the unit list from a comma-separated setting. It then selects the
 * entry matching /root/Unit/curset in GlobalConfig.xml and remembers that index in iUnitIndexCur.
 * On OK, a changed choice is written back to that node, then pushed to NewForm.iUnitOption and
 * applied with ChangeAllUnitRealiz only if the write succeeds. The dialog closes in every case.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValdeVel.Common;
using SyneMex.Common;

namespace ValdeVel.Forms
{
    public class frmSetup : Form
    {
        private IContainer components;
        private Label lblSetupUnit;
        private Button btnSetupOK;
        private Button btnSetupCancel;
        private ComboBox comUnit;
        /// <summary>
        /// Index selected at load time. OK compares against it so an unchanged choice skips the XML
        /// write and the app-wide unit refresh.
        /// </summary>
        private int iUnitIndexCur;

        public frmSetup()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblSetupUnit = new Label();
            this.btnSetupOK = new Button();
            this.btnSetupCancel = new Button();
            this.comUnit = new ComboBox();
            this.SuspendLayout();
            // 
            // lblSetupUnit
            // 
            this.lblSetupUnit.Location = new Point(12, 20);
            this.lblSetupUnit.Name = "lblSetupUnit";
            this.lblSetupUnit.Size = new Size(125, 17);
            this.lblSetupUnit.TabIndex = 0;
            this.lblSetupUnit.Text = "Dimensional units：";
            this.lblSetupUnit.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnSetupOK
            // 
            this.btnSetupOK.Location = new Point(65, 76);
            this.btnSetupOK.Name = "btnSetupOK";
            this.btnSetupOK.Size = new Size(75, 23);
            this.btnSetupOK.TabIndex = 179;
            this.btnSetupOK.Text = "确定";
            this.btnSetupOK.UseVisualStyleBackColor = true;
            this.btnSetupOK.Click += new EventHandler(this.btnSetupOK_Click);
            // 
            // btnSetupCancel
            // 
            this.btnSetupCancel.Location = new Point(167, 76);
            this.btnSetupCancel.Name = "btnSetupCancel";
            this.btnSetupCancel.Size = new Size(75, 23);
            this.btnSetupCancel.TabIndex = 179;
            this.btnSetupCancel.Text = "取消";
            this.btnSetupCancel.UseVisualStyleBackColor = true;
            this.btnSetupCancel.Click += new EventHandler(this.btnSetupCancel_Click);
            // 
            // comUnit
            // 
            this.comUnit.BackColor = SystemColors.Info;
            this.comUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comUnit.FlatStyle = FlatStyle.Popup;
            this.comUnit.FormattingEnabled = true;
            this.comUnit.Items.AddRange(new object[] {
            "SI",
            "IP"});
            this.comUnit.Location = new Point(143, 18);
            this.comUnit.Name = "comUnit";
            this.comUnit.Size = new Size(99, 20);
            this.comUnit.TabIndex = 180;
            // 
            // frmSetup
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(312, 118);
            this.Controls.Add(this.comUnit);
            this.Controls.Add(this.btnSetupCancel);
            this.Controls.Add(this.btnSetupOK);
            this.Controls.Add(this.lblSetupUnit);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "frmSetup";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Setup";
            this.Load += new EventHandler(this.frmSetup_Load);
            this.ResumeLayout(false);
        }

        private void frmSetup_Load(object sender, EventArgs e)
        {
            this.Text = IniFileReader.Reader(this.Name, this.Text);
            lblSetupUnit.Text = IniFileReader.Reader(lblSetupUnit.Name, lblSetupUnit.Text);

            iUnitIndexCur = 0;
            comUnit.Items.Clear();
            string unitStr = IniFileReader.Reader(comUnit.Name, "SI,IP");
            // Items are re-added only when the setting has a comma after its first character. For
            // example, "SI,IP" yields two items, while a value without a comma leaves the list
            // empty after the Clear above.
            if (unitStr.IndexOf(",") > 0)
            {
                string[] words = unitStr.Split(',');
                for (int i = 0; i < words.Count(); i++)
                {
                    comUnit.Items.Add(words[i]);
                }
            }
            string path = FileOperate.getFilePath("\\resources\\GlobalConfig.xml");
            try
            {
                xmlFileReader xrs = new xmlFileReader();
                xrs.xfInit(path);
                string innerValue = xrs.getInnerValue("/root/Unit/curset");
                // Any curset other than "0" selects index 1. Errors here, such as a missing file
                // or an index the list lacks, are swallowed and leave iUnitIndexCur at 0.
                if (innerValue == "0")
                {
                    comUnit.SelectedIndex = 0;
                    iUnitIndexCur = 0;
                }
                else
                {
                    comUnit.SelectedIndex = 1;
                    iUnitIndexCur = 1;
                }
            }
            catch (Exception)
            {

            }

           btnSetupCancel.Text = IniFileReader.Reader(btnSetupCancel.Name, btnSetupCancel.Text);
            btnSetupOK.Text = IniFileReader.Reader(btnSetupOK.Name, btnSetupOK.Text);
        }

        private void btnSetupCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSetupOK_Click(object sender, EventArgs e)
        {
            int index = comUnit.SelectedIndex;
            if (index != iUnitIndexCur)
            {
                string path = FileOperate.getFilePath("\\resources\\GlobalConfig.xml");
                try
                {
                    xmlFileReader xrs = new xmlFileReader();
                    xrs.xfInit(path);
                    // The result of setInnerValue gates the in-memory update, so NewForm switches
                    // units only after the config write reports success. Any exception is ignored
                    // and the dialog still closes below.
                    bool success = xrs.setInnerValue("/root/Unit/curset", index.ToString());
                    if (success)
                    {
                        NewForm.iUnitOption = index;
                        NewForm.ChangeAllUnitRealiz();
                    }
                }
                catch (Exception)
                {

                }
            }

            Close();
        }
    }
}
