using DevComponents.DotNetBar;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ValdeVel.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Aspose.Words;
using Aspose.Words.Tables;
using System.Data.SqlClient;
using ValdeVel.Forms;

namespace ValdeVel.Forms
{
    partial class MainFrameDranora
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("节点1");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("节点0", new System.Windows.Forms.TreeNode[] {treeNode1});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrameDranora));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.left = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnCacurate = new DevExpress.XtraEditors.SimpleButton();
            this.comOSScrewS19 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comOSScrewS18 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.OSScrewS19Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS18Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS19Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS18Name = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbPowerSupply = new System.Windows.Forms.Label();
            this.panlelinkmenu = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel28 = new System.Windows.Forms.Panel();
            this.OSScrewS3 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewS3Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS12Name = new DevExpress.XtraEditors.LabelControl();
            this.panel27 = new System.Windows.Forms.Panel();
            this.OSScrewS2 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewS2Name = new DevExpress.XtraEditors.LabelControl();
            this.panel26 = new System.Windows.Forms.Panel();
            this.OSScrewS11 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewS4Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS4 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewS4Unit = new DevExpress.XtraEditors.LabelControl();
            this.panel25 = new System.Windows.Forms.Panel();
            this.OSScrewS9 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewS11Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS11Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS9Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS9Unit = new DevExpress.XtraEditors.LabelControl();
            this.panel24 = new System.Windows.Forms.Panel();
            this.OSScrewS12 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewS12Unit = new DevExpress.XtraEditors.LabelControl();
            this.panel23 = new System.Windows.Forms.Panel();
            this.OSScrewS14 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewS14Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS14Unit = new DevExpress.XtraEditors.LabelControl();
            this.panel22 = new System.Windows.Forms.Panel();
            this.OSScrewSBS15 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewSBS15Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewSBS15Name = new DevExpress.XtraEditors.LabelControl();
            this.panel21 = new System.Windows.Forms.Panel();
            this.OSScrewS22 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewS22Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS2Unit = new DevExpress.XtraEditors.LabelControl();
            this.panel20 = new System.Windows.Forms.Panel();
            this.OSScrewS44 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewS44Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS44Unit = new DevExpress.XtraEditors.LabelControl();
            this.panel19 = new System.Windows.Forms.Panel();
            this.OSScrewS33 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewS33Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS33Unit = new DevExpress.XtraEditors.LabelControl();
            this.panel18 = new System.Windows.Forms.Panel();
            this.OSScrewS21Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS21 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewS21Unit = new DevExpress.XtraEditors.LabelControl();
            this.panel17 = new System.Windows.Forms.Panel();
            this.OSScrewS15 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewS50 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewS15Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS50Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS15Name = new DevExpress.XtraEditors.LabelControl();
            this.panel15 = new System.Windows.Forms.Panel();
            this.OSScrewSB7Name = new DevExpress.XtraEditors.CheckEdit();
            this.OSScrewSB20Name = new DevExpress.XtraEditors.CheckEdit();
            this.OSScrewS7Name = new DevExpress.XtraEditors.CheckEdit();
            this.panel34 = new System.Windows.Forms.Panel();
            this.comOSScrewS3_1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbEnergyOverload = new DevExpress.XtraEditors.LabelControl();
            this.panel33 = new System.Windows.Forms.Panel();
            this.OSScrewJ31 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewJ31Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewJ30 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewJ30Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewJ31Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewJ30Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS161 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.OSScrewS16 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewS16Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewlblPart16 = new DevExpress.XtraEditors.LabelControl();
            this.panel32 = new System.Windows.Forms.Panel();
            this.OSScrewS6 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewS6Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS6Unit = new DevExpress.XtraEditors.LabelControl();
            this.panel31 = new System.Windows.Forms.Panel();
            this.OSScrewS8 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewS8Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS8Unit = new DevExpress.XtraEditors.LabelControl();
            this.panel30 = new System.Windows.Forms.Panel();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS5 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewS5Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS5Unit = new DevExpress.XtraEditors.LabelControl();
            this.panel29 = new System.Windows.Forms.Panel();
            this.txtPress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS10 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewS10Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS10Unit = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS31 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewS31Front = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewSBS14Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewSBS14 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewSBS14Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS7 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.OSScrewS7NameLabel = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblOperatingConditionSelection = new System.Windows.Forms.Label();
            this.linklblMenuType = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.OSScrewS20 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.OSScrewS20Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS201 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.OSScrewS201Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS13 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.OSScrewS13Name = new DevExpress.XtraEditors.LabelControl();
            this.cbeProTypeSelect = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ProTypeVal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.rbCompressorModel = new System.Windows.Forms.RadioButton();
            this.rbCoolingCapacity = new System.Windows.Forms.RadioButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lbCompressorSelection = new System.Windows.Forms.Label();
            this.panelSelect = new System.Windows.Forms.Panel();
            this.cbeExplan = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbChooseModel = new System.Windows.Forms.Label();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.cbeLevel3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeLevel2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeLevel1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pnlAlltype = new System.Windows.Forms.Panel();
            this.lballprotype = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel12 = new System.Windows.Forms.Panel();
            this.contentpanle = new DevExpress.XtraEditors.PanelControl();
            this.panel14 = new System.Windows.Forms.Panel();
            this.gcShowReport = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnBatchComp = new System.Windows.Forms.Panel();
            this.tbS44 = new System.Windows.Forms.TextBox();
            this.labelS44 = new System.Windows.Forms.Label();
            this.gbLengning = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbLnEnd = new System.Windows.Forms.TextBox();
            this.tbLnStep = new System.Windows.Forms.TextBox();
            this.tbLnBegin = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnSameDevice = new System.Windows.Forms.Button();
            this.btnOtherDevice = new System.Windows.Forms.Button();
            this.lblOtherDevice = new System.Windows.Forms.Label();
            this.gbZhengfa = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbZfBegin = new System.Windows.Forms.TextBox();
            this.tbZfEnd = new System.Windows.Forms.TextBox();
            this.tbZfStep = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lblSameDevice = new System.Windows.Forms.Label();
            this.userMain1 = new UserMain();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.gcShowAllTypeResult = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel11 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.ckbShowResult = new System.Windows.Forms.CheckBox();
            this.btnHome = new System.Windows.Forms.Button();
            this.btnShowExcel = new System.Windows.Forms.Button();
            this.btnShowWord = new System.Windows.Forms.Button();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnexportpdf = new System.Windows.Forms.Button();
            this.btnBatchComp = new System.Windows.Forms.Button();
            this.comUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comLang = new DevExpress.XtraEditors.ComboBoxEdit();
            this.left.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comOSScrewS19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comOSScrewS18.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            this.panlelinkmenu.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS3.Properties)).BeginInit();
            this.panel27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS2.Properties)).BeginInit();
            this.panel26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS4.Properties)).BeginInit();
            this.panel25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS9.Properties)).BeginInit();
            this.panel24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS12.Properties)).BeginInit();
            this.panel23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS14.Properties)).BeginInit();
            this.panel22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewSBS15.Properties)).BeginInit();
            this.panel21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS22.Properties)).BeginInit();
            this.panel20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS44.Properties)).BeginInit();
            this.panel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS33.Properties)).BeginInit();
            this.panel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS21.Properties)).BeginInit();
            this.panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS50.Properties)).BeginInit();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewSB7Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewSB20Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS7Name.Properties)).BeginInit();
            this.panel34.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comOSScrewS3_1.Properties)).BeginInit();
            this.panel33.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewJ31.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewJ30.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS161.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS16.Properties)).BeginInit();
            this.panel32.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS6.Properties)).BeginInit();
            this.panel31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS8.Properties)).BeginInit();
            this.panel30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS5.Properties)).BeginInit();
            this.panel29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS31.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewSBS14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS7.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS201.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeProTypeSelect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProTypeVal.Properties)).BeginInit();
            this.panel6.SuspendLayout();
            this.panelSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeExplan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeLevel3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeLevel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeLevel1.Properties)).BeginInit();
            this.pnlAlltype.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contentpanle)).BeginInit();
            this.contentpanle.SuspendLayout();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcShowReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            this.pnBatchComp.SuspendLayout();
            this.gbLengning.SuspendLayout();
            this.gbZhengfa.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcShowAllTypeResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comLang.Properties)).BeginInit();
            this.SuspendLayout();
            this.left.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.left.Controls.Add(this.panel3);
            this.left.Controls.Add(this.panlelinkmenu);
            this.left.Controls.Add(this.panel5);
            this.left.Controls.Add(this.panelSelect);
            this.left.Controls.Add(this.panel4);
            this.left.Dock = System.Windows.Forms.DockStyle.Left;
            this.left.Location = new System.Drawing.Point(0, 0);
            this.left.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
            this.left.Name = "left";
            this.left.Size = new System.Drawing.Size(387, 698);
            this.left.TabIndex = 6;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panel3.Controls.Add(this.btnCacurate);
            this.panel3.Controls.Add(this.comOSScrewS19);
            this.panel3.Controls.Add(this.comOSScrewS18);
            this.panel3.Controls.Add(this.OSScrewS19Unit);
            this.panel3.Controls.Add(this.OSScrewS18Unit);
            this.panel3.Controls.Add(this.OSScrewS19Name);
            this.panel3.Controls.Add(this.OSScrewS18Name);
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 570);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(387, 127);
            this.panel3.TabIndex = 0;
            // 
            // btnCacurate
            // 
            this.btnCacurate.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCacurate.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(159)))), ((int)(((byte)(227)))));
            this.btnCacurate.Appearance.Options.UseFont = true;
            this.btnCacurate.Appearance.Options.UseForeColor = true;
            this.btnCacurate.Location = new System.Drawing.Point(212, 83);
            this.btnCacurate.Margin = new System.Windows.Forms.Padding(2);
            this.btnCacurate.Name = "btnCacurate";
            this.btnCacurate.Size = new System.Drawing.Size(118, 31);
            this.btnCacurate.TabIndex = 0;
            this.btnCacurate.Text = "计算";
            this.btnCacurate.Click += new System.EventHandler(this.btnCacurate_Click);
            // 
            // comOSScrewS19
            // 
            this.comOSScrewS19.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.comOSScrewS19.Location = new System.Drawing.Point(206, 50);
            this.comOSScrewS19.Margin = new System.Windows.Forms.Padding(2);
            this.comOSScrewS19.Name = "comOSScrewS19";
            this.comOSScrewS19.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comOSScrewS19.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comOSScrewS19.Properties.Appearance.Options.UseFont = true;
            this.comOSScrewS19.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comOSScrewS19.Properties.Items.AddRange(new object[] {
            "sws",
            "hh"});
            this.comOSScrewS19.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comOSScrewS19.Size = new System.Drawing.Size(58, 20);
            this.comOSScrewS19.TabIndex = 181;
            // 
            // comOSScrewS18
            // 
            this.comOSScrewS18.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.comOSScrewS18.Location = new System.Drawing.Point(206, 27);
            this.comOSScrewS18.Margin = new System.Windows.Forms.Padding(2);
            this.comOSScrewS18.Name = "comOSScrewS18";
            this.comOSScrewS18.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comOSScrewS18.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comOSScrewS18.Properties.Appearance.Options.UseFont = true;
            this.comOSScrewS18.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comOSScrewS18.Properties.Items.AddRange(new object[] {
            "sws",
            "hh"});
            this.comOSScrewS18.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comOSScrewS18.Size = new System.Drawing.Size(58, 20);
            this.comOSScrewS18.TabIndex = 182;
            this.comOSScrewS18.SelectedIndexChanged += new System.EventHandler(this.comOSScrewS18_SelectedIndexChanged);
            // 
            // OSScrewS19Unit
            // 
            this.OSScrewS19Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS19Unit.Location = new System.Drawing.Point(280, 54);
            this.OSScrewS19Unit.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS19Unit.Name = "OSScrewS19Unit";
            this.OSScrewS19Unit.Size = new System.Drawing.Size(7, 11);
            this.OSScrewS19Unit.TabIndex = 178;
            this.OSScrewS19Unit.Text = "V";
            // 
            // OSScrewS18Unit
            // 
            this.OSScrewS18Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS18Unit.Location = new System.Drawing.Point(278, 32);
            this.OSScrewS18Unit.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS18Unit.Name = "OSScrewS18Unit";
            this.OSScrewS18Unit.Size = new System.Drawing.Size(14, 11);
            this.OSScrewS18Unit.TabIndex = 177;
            this.OSScrewS18Unit.Text = "HZ";
            // 
            // OSScrewS19Name
            // 
            this.OSScrewS19Name.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OSScrewS19Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewS19Name.Location = new System.Drawing.Point(8, 54);
            this.OSScrewS19Name.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS19Name.Name = "OSScrewS19Name";
            this.OSScrewS19Name.Size = new System.Drawing.Size(60, 15);
            this.OSScrewS19Name.TabIndex = 179;
            this.OSScrewS19Name.Text = "电源电压：";
            // 
            // OSScrewS18Name
            // 
            this.OSScrewS18Name.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OSScrewS18Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewS18Name.Location = new System.Drawing.Point(8, 31);
            this.OSScrewS18Name.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS18Name.Name = "OSScrewS18Name";
            this.OSScrewS18Name.Size = new System.Drawing.Size(48, 15);
            this.OSScrewS18Name.TabIndex = 180;
            this.OSScrewS18Name.Text = "电源频率";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panel2.Controls.Add(this.lbPowerSupply);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(387, 26);
            this.panel2.TabIndex = 15;
            // 
            // lbPowerSupply
            // 
            this.lbPowerSupply.AutoSize = true;
            this.lbPowerSupply.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPowerSupply.Location = new System.Drawing.Point(8, 3);
            this.lbPowerSupply.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbPowerSupply.Name = "lbPowerSupply";
            this.lbPowerSupply.Size = new System.Drawing.Size(65, 19);
            this.lbPowerSupply.TabIndex = 0;
            this.lbPowerSupply.Text = "电源供应";
            // 
            // panlelinkmenu
            // 
            this.panlelinkmenu.AutoScroll = true;
            this.panlelinkmenu.BackColor = System.Drawing.SystemColors.Control;
            this.panlelinkmenu.Controls.Add(this.panel13);
            this.panlelinkmenu.Controls.Add(this.panel1);
            this.panlelinkmenu.Controls.Add(this.linklblMenuType);
            this.panlelinkmenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.panlelinkmenu.Location = new System.Drawing.Point(0, 250);
            this.panlelinkmenu.Margin = new System.Windows.Forms.Padding(0);
            this.panlelinkmenu.Name = "panlelinkmenu";
            this.panlelinkmenu.Size = new System.Drawing.Size(387, 320);
            this.panlelinkmenu.TabIndex = 2;
            // 
            // panel13
            // 
            this.panel13.AutoScroll = true;
            this.panel13.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panel13.Controls.Add(this.panel16);
            this.panel13.Controls.Add(this.labelControl1);
            this.panel13.Controls.Add(this.OSScrewS31);
            this.panel13.Controls.Add(this.OSScrewS31Front);
            this.panel13.Controls.Add(this.OSScrewSBS14Unit);
            this.panel13.Controls.Add(this.OSScrewSBS14);
            this.panel13.Controls.Add(this.OSScrewSBS14Name);
            this.panel13.Controls.Add(this.OSScrewS7);
            this.panel13.Controls.Add(this.OSScrewS7NameLabel);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Location = new System.Drawing.Point(0, 26);
            this.panel13.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(387, 294);
            this.panel13.TabIndex = 243;
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.panel28);
            this.panel16.Controls.Add(this.OSScrewS12Name);
            this.panel16.Controls.Add(this.panel27);
            this.panel16.Controls.Add(this.panel26);
            this.panel16.Controls.Add(this.panel25);
            this.panel16.Controls.Add(this.panel24);
            this.panel16.Controls.Add(this.panel23);
            this.panel16.Controls.Add(this.panel22);
            this.panel16.Controls.Add(this.panel21);
            this.panel16.Controls.Add(this.panel20);
            this.panel16.Controls.Add(this.panel19);
            this.panel16.Controls.Add(this.panel18);
            this.panel16.Controls.Add(this.panel17);
            this.panel16.Controls.Add(this.panel15);
            this.panel16.Controls.Add(this.panel34);
            this.panel16.Controls.Add(this.panel33);
            this.panel16.Controls.Add(this.panel32);
            this.panel16.Controls.Add(this.panel31);
            this.panel16.Controls.Add(this.panel30);
            this.panel16.Controls.Add(this.panel29);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Location = new System.Drawing.Point(0, 0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(370, 641);
            this.panel16.TabIndex = 1;
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.OSScrewS3);
            this.panel28.Controls.Add(this.OSScrewS3Name);
            this.panel28.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel28.Location = new System.Drawing.Point(0, 533);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(370, 27);
            this.panel28.TabIndex = 11;
            this.panel28.Visible = false;
            // 
            // OSScrewS3
            // 
            this.OSScrewS3.EditValue = "100";
            this.OSScrewS3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS3.Location = new System.Drawing.Point(108, 2);
            this.OSScrewS3.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS3.Name = "OSScrewS3";
            this.OSScrewS3.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS3.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS3.Size = new System.Drawing.Size(52, 23);
            this.OSScrewS3.TabIndex = 277;
            this.OSScrewS3.Visible = false;
            // 
            // OSScrewS3Name
            // 
            this.OSScrewS3Name.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS3Name.Location = new System.Drawing.Point(3, 3);
            this.OSScrewS3Name.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS3Name.Name = "OSScrewS3Name";
            this.OSScrewS3Name.Size = new System.Drawing.Size(12, 12);
            this.OSScrewS3Name.TabIndex = 275;
            this.OSScrewS3Name.Text = "S3";
            this.OSScrewS3Name.Visible = false;
            // 
            // OSScrewS12Name
            // 
            this.OSScrewS12Name.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.OSScrewS12Name.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS12Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.OSScrewS12Name.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.OSScrewS12Name.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.OSScrewS12Name.Location = new System.Drawing.Point(5, 381);
            this.OSScrewS12Name.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS12Name.Name = "OSScrewS12Name";
            this.OSScrewS12Name.Size = new System.Drawing.Size(18, 12);
            this.OSScrewS12Name.TabIndex = 291;
            this.OSScrewS12Name.Text = "S12";
            this.OSScrewS12Name.Visible = false;
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.OSScrewS2);
            this.panel27.Controls.Add(this.OSScrewS2Name);
            this.panel27.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel27.Location = new System.Drawing.Point(0, 506);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(370, 27);
            this.panel27.TabIndex = 10;
            this.panel27.Visible = false;
            // 
            // OSScrewS2
            // 
            this.OSScrewS2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS2.Location = new System.Drawing.Point(108, 2);
            this.OSScrewS2.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS2.Name = "OSScrewS2";
            this.OSScrewS2.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS2.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS2.Size = new System.Drawing.Size(52, 23);
            this.OSScrewS2.TabIndex = 276;
            this.OSScrewS2.Visible = false;
            // 
            // OSScrewS2Name
            // 
            this.OSScrewS2Name.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS2Name.Location = new System.Drawing.Point(4, 5);
            this.OSScrewS2Name.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS2Name.Name = "OSScrewS2Name";
            this.OSScrewS2Name.Size = new System.Drawing.Size(12, 12);
            this.OSScrewS2Name.TabIndex = 274;
            this.OSScrewS2Name.Text = "S2";
            this.OSScrewS2Name.Visible = false;
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.OSScrewS11);
            this.panel26.Controls.Add(this.OSScrewS4Name);
            this.panel26.Controls.Add(this.OSScrewS4);
            this.panel26.Controls.Add(this.OSScrewS4Unit);
            this.panel26.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel26.Location = new System.Drawing.Point(0, 479);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(370, 27);
            this.panel26.TabIndex = 9;
            this.panel26.Visible = false;
            // 
            // OSScrewS11
            // 
            this.OSScrewS11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS11.Location = new System.Drawing.Point(108, 2);
            this.OSScrewS11.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS11.Name = "OSScrewS11";
            this.OSScrewS11.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS11.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS11.Size = new System.Drawing.Size(52, 23);
            this.OSScrewS11.TabIndex = 286;
            this.OSScrewS11.Visible = false;
            // 
            // OSScrewS4Name
            // 
            this.OSScrewS4Name.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS4Name.Location = new System.Drawing.Point(4, 6);
            this.OSScrewS4Name.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS4Name.Name = "OSScrewS4Name";
            this.OSScrewS4Name.Size = new System.Drawing.Size(12, 12);
            this.OSScrewS4Name.TabIndex = 281;
            this.OSScrewS4Name.Text = "S4";
            this.OSScrewS4Name.Visible = false;
            // 
            // OSScrewS4
            // 
            this.OSScrewS4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS4.Location = new System.Drawing.Point(109, 3);
            this.OSScrewS4.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS4.Name = "OSScrewS4";
            this.OSScrewS4.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS4.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS4.Size = new System.Drawing.Size(52, 23);
            this.OSScrewS4.TabIndex = 282;
            this.OSScrewS4.Visible = false;
            // 
            // OSScrewS4Unit
            // 
            this.OSScrewS4Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS4Unit.Location = new System.Drawing.Point(165, 7);
            this.OSScrewS4Unit.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS4Unit.Name = "OSScrewS4Unit";
            this.OSScrewS4Unit.Size = new System.Drawing.Size(21, 11);
            this.OSScrewS4Unit.TabIndex = 280;
            this.OSScrewS4Unit.Tag = "UNIT1";
            this.OSScrewS4Unit.Text = "bar";
            this.OSScrewS4Unit.Visible = false;
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.OSScrewS9);
            this.panel25.Controls.Add(this.OSScrewS11Name);
            this.panel25.Controls.Add(this.OSScrewS11Unit);
            this.panel25.Controls.Add(this.OSScrewS9Name);
            this.panel25.Controls.Add(this.OSScrewS9Unit);
            this.panel25.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel25.Location = new System.Drawing.Point(0, 452);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(370, 27);
            this.panel25.TabIndex = 8;
            // 
            // OSScrewS9
            // 
            this.OSScrewS9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS9.Location = new System.Drawing.Point(108, 2);
            this.OSScrewS9.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS9.Name = "OSScrewS9";
            this.OSScrewS9.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS9.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS9.Size = new System.Drawing.Size(52, 23);
            this.OSScrewS9.TabIndex = 289;
            this.OSScrewS9.Visible = false;
            // 
            // OSScrewS11Name
            // 
            this.OSScrewS11Name.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS11Name.Location = new System.Drawing.Point(3, 7);
            this.OSScrewS11Name.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS11Name.Name = "OSScrewS11Name";
            this.OSScrewS11Name.Size = new System.Drawing.Size(18, 12);
            this.OSScrewS11Name.TabIndex = 285;
            this.OSScrewS11Name.Text = "S11";
            this.OSScrewS11Name.Visible = false;
            // 
            // OSScrewS11Unit
            // 
            this.OSScrewS11Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS11Unit.Location = new System.Drawing.Point(165, 8);
            this.OSScrewS11Unit.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS11Unit.Name = "OSScrewS11Unit";
            this.OSScrewS11Unit.Size = new System.Drawing.Size(21, 11);
            this.OSScrewS11Unit.TabIndex = 287;
            this.OSScrewS11Unit.Tag = "UNIT1";
            this.OSScrewS11Unit.Text = "bar";
            this.OSScrewS11Unit.Visible = false;
            // 
            // OSScrewS9Name
            // 
            this.OSScrewS9Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS9Name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.OSScrewS9Name.Location = new System.Drawing.Point(4, 8);
            this.OSScrewS9Name.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS9Name.Name = "OSScrewS9Name";
            this.OSScrewS9Name.Size = new System.Drawing.Size(79, 15);
            this.OSScrewS9Name.TabIndex = 288;
            this.OSScrewS9Name.Text = "S9";
            this.OSScrewS9Name.Visible = false;
            // 
            // OSScrewS9Unit
            // 
            this.OSScrewS9Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS9Unit.Location = new System.Drawing.Point(146, 7);
            this.OSScrewS9Unit.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS9Unit.Name = "OSScrewS9Unit";
            this.OSScrewS9Unit.Size = new System.Drawing.Size(7, 11);
            this.OSScrewS9Unit.TabIndex = 290;
            this.OSScrewS9Unit.Tag = "UNIT8";
            this.OSScrewS9Unit.Text = "K";
            this.OSScrewS9Unit.Visible = false;
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.OSScrewS12);
            this.panel24.Controls.Add(this.OSScrewS12Unit);
            this.panel24.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel24.Location = new System.Drawing.Point(0, 425);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(370, 27);
            this.panel24.TabIndex = 7;
            this.panel24.Visible = false;
            // 
            // OSScrewS12
            // 
            this.OSScrewS12.EditValue = "45";
            this.OSScrewS12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS12.Location = new System.Drawing.Point(108, 3);
            this.OSScrewS12.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS12.Name = "OSScrewS12";
            this.OSScrewS12.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS12.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS12.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS12.Size = new System.Drawing.Size(52, 23);
            this.OSScrewS12.TabIndex = 292;
            this.OSScrewS12.Visible = false;
            // 
            // OSScrewS12Unit
            // 
            this.OSScrewS12Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS12Unit.Location = new System.Drawing.Point(164, 9);
            this.OSScrewS12Unit.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS12Unit.Name = "OSScrewS12Unit";
            this.OSScrewS12Unit.Size = new System.Drawing.Size(12, 11);
            this.OSScrewS12Unit.TabIndex = 293;
            this.OSScrewS12Unit.Tag = "UNIT0";
            this.OSScrewS12Unit.Text = "℃";
            this.OSScrewS12Unit.Visible = false;
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.OSScrewS14);
            this.panel23.Controls.Add(this.OSScrewS14Name);
            this.panel23.Controls.Add(this.OSScrewS14Unit);
            this.panel23.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel23.Location = new System.Drawing.Point(0, 398);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(370, 27);
            this.panel23.TabIndex = 6;
            this.panel23.Visible = false;
            // 
            // OSScrewS14
            // 
            this.OSScrewS14.EditValue = "0.0";
            this.OSScrewS14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS14.Location = new System.Drawing.Point(205, 2);
            this.OSScrewS14.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS14.Name = "OSScrewS14";
            this.OSScrewS14.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS14.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS14.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS14.Size = new System.Drawing.Size(52, 23);
            this.OSScrewS14.TabIndex = 295;
            this.OSScrewS14.Visible = false;
            // 
            // OSScrewS14Name
            // 
            this.OSScrewS14Name.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS14Name.Location = new System.Drawing.Point(5, 6);
            this.OSScrewS14Name.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS14Name.Name = "OSScrewS14Name";
            this.OSScrewS14Name.Size = new System.Drawing.Size(18, 12);
            this.OSScrewS14Name.TabIndex = 294;
            this.OSScrewS14Name.Text = "S14";
            this.OSScrewS14Name.Visible = false;
            // 
            // OSScrewS14Unit
            // 
            this.OSScrewS14Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS14Unit.Location = new System.Drawing.Point(263, 6);
            this.OSScrewS14Unit.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS14Unit.Name = "OSScrewS14Unit";
            this.OSScrewS14Unit.Size = new System.Drawing.Size(7, 11);
            this.OSScrewS14Unit.TabIndex = 296;
            this.OSScrewS14Unit.Tag = "UNIT8";
            this.OSScrewS14Unit.Text = "K";
            this.OSScrewS14Unit.Visible = false;
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.OSScrewSBS15);
            this.panel22.Controls.Add(this.OSScrewSBS15Unit);
            this.panel22.Controls.Add(this.OSScrewSBS15Name);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel22.Location = new System.Drawing.Point(0, 371);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(370, 27);
            this.panel22.TabIndex = 5;
            this.panel22.Visible = false;
            // 
            // OSScrewSBS15
            // 
            this.OSScrewSBS15.EditValue = "0.0";
            this.OSScrewSBS15.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewSBS15.Location = new System.Drawing.Point(206, 2);
            this.OSScrewSBS15.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewSBS15.Name = "OSScrewSBS15";
            this.OSScrewSBS15.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewSBS15.Properties.Appearance.Options.UseFont = true;
            this.OSScrewSBS15.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewSBS15.Size = new System.Drawing.Size(52, 23);
            this.OSScrewSBS15.TabIndex = 297;
            this.OSScrewSBS15.Visible = false;
            // 
            // OSScrewSBS15Unit
            // 
            this.OSScrewSBS15Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewSBS15Unit.Location = new System.Drawing.Point(263, 5);
            this.OSScrewSBS15Unit.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewSBS15Unit.Name = "OSScrewSBS15Unit";
            this.OSScrewSBS15Unit.Size = new System.Drawing.Size(7, 11);
            this.OSScrewSBS15Unit.TabIndex = 298;
            this.OSScrewSBS15Unit.Tag = "UNIT8";
            this.OSScrewSBS15Unit.Text = "K";
            this.OSScrewSBS15Unit.Visible = false;
            // 
            // OSScrewSBS15Name
            // 
            this.OSScrewSBS15Name.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OSScrewSBS15Name.Location = new System.Drawing.Point(5, 5);
            this.OSScrewSBS15Name.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewSBS15Name.Name = "OSScrewSBS15Name";
            this.OSScrewSBS15Name.Size = new System.Drawing.Size(120, 15);
            this.OSScrewSBS15Name.TabIndex = 299;
            this.OSScrewSBS15Name.Text = "SB-S15液体接近温差：";
            this.OSScrewSBS15Name.Visible = false;
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.OSScrewS22);
            this.panel21.Controls.Add(this.OSScrewS22Name);
            this.panel21.Controls.Add(this.OSScrewS2Unit);
            this.panel21.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel21.Location = new System.Drawing.Point(0, 344);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(370, 27);
            this.panel21.TabIndex = 4;
            this.panel21.Visible = false;
            // 
            // OSScrewS22
            // 
            this.OSScrewS22.EditValue = "0";
            this.OSScrewS22.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS22.Location = new System.Drawing.Point(206, 2);
            this.OSScrewS22.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS22.Name = "OSScrewS22";
            this.OSScrewS22.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS22.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS22.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS22.Size = new System.Drawing.Size(52, 23);
            this.OSScrewS22.TabIndex = 308;
            // 
            // OSScrewS22Name
            // 
            this.OSScrewS22Name.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OSScrewS22Name.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.OSScrewS22Name.Location = new System.Drawing.Point(3, 5);
            this.OSScrewS22Name.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS22Name.Name = "OSScrewS22Name";
            this.OSScrewS22Name.Size = new System.Drawing.Size(78, 15);
            this.OSScrewS22Name.TabIndex = 307;
            this.OSScrewS22Name.Text = "S22回热器效率";
            // 
            // OSScrewS2Unit
            // 
            this.OSScrewS2Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS2Unit.Location = new System.Drawing.Point(262, 7);
            this.OSScrewS2Unit.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS2Unit.Name = "OSScrewS2Unit";
            this.OSScrewS2Unit.Size = new System.Drawing.Size(21, 11);
            this.OSScrewS2Unit.TabIndex = 306;
            this.OSScrewS2Unit.Text = "rpm";
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.OSScrewS44);
            this.panel20.Controls.Add(this.OSScrewS44Name);
            this.panel20.Controls.Add(this.OSScrewS44Unit);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel20.Location = new System.Drawing.Point(0, 317);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(370, 27);
            this.panel20.TabIndex = 3;
            this.panel20.Visible = false;
            // 
            // OSScrewS44
            // 
            this.OSScrewS44.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS44.Location = new System.Drawing.Point(207, 2);
            this.OSScrewS44.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS44.Name = "OSScrewS44";
            this.OSScrewS44.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS44.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS44.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS44.Size = new System.Drawing.Size(52, 23);
            this.OSScrewS44.TabIndex = 310;
            // 
            // OSScrewS44Name
            // 
            this.OSScrewS44Name.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OSScrewS44Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.OSScrewS44Name.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.OSScrewS44Name.Location = new System.Drawing.Point(3, 6);
            this.OSScrewS44Name.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS44Name.Name = "OSScrewS44Name";
            this.OSScrewS44Name.Size = new System.Drawing.Size(126, 15);
            this.OSScrewS44Name.TabIndex = 309;
            this.OSScrewS44Name.Text = "S44气体冷却器出口温度";
            // 
            // OSScrewS44Unit
            // 
            this.OSScrewS44Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS44Unit.Location = new System.Drawing.Point(263, 6);
            this.OSScrewS44Unit.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS44Unit.Name = "OSScrewS44Unit";
            this.OSScrewS44Unit.Size = new System.Drawing.Size(12, 11);
            this.OSScrewS44Unit.TabIndex = 311;
            this.OSScrewS44Unit.Tag = "UNIT0";
            this.OSScrewS44Unit.Text = "℃";
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.OSScrewS33);
            this.panel19.Controls.Add(this.OSScrewS33Name);
            this.panel19.Controls.Add(this.OSScrewS33Unit);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel19.Location = new System.Drawing.Point(0, 290);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(370, 27);
            this.panel19.TabIndex = 2;
            this.panel19.Visible = false;
            // 
            // OSScrewS33
            // 
            this.OSScrewS33.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS33.Location = new System.Drawing.Point(207, 2);
            this.OSScrewS33.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS33.Name = "OSScrewS33";
            this.OSScrewS33.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS33.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS33.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS33.Size = new System.Drawing.Size(52, 23);
            this.OSScrewS33.TabIndex = 301;
            // 
            // OSScrewS33Name
            // 
            this.OSScrewS33Name.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OSScrewS33Name.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.OSScrewS33Name.Location = new System.Drawing.Point(3, 6);
            this.OSScrewS33Name.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS33Name.Name = "OSScrewS33Name";
            this.OSScrewS33Name.Size = new System.Drawing.Size(64, 15);
            this.OSScrewS33Name.TabIndex = 300;
            this.OSScrewS33Name.Text = "S3-排气压力";
            // 
            // OSScrewS33Unit
            // 
            this.OSScrewS33Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS33Unit.Location = new System.Drawing.Point(261, 7);
            this.OSScrewS33Unit.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS33Unit.Name = "OSScrewS33Unit";
            this.OSScrewS33Unit.Size = new System.Drawing.Size(28, 11);
            this.OSScrewS33Unit.TabIndex = 302;
            this.OSScrewS33Unit.Tag = "UNIT101";
            this.OSScrewS33Unit.Text = "barA";
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.OSScrewS21Name);
            this.panel18.Controls.Add(this.OSScrewS21);
            this.panel18.Controls.Add(this.OSScrewS21Unit);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Location = new System.Drawing.Point(0, 263);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(370, 27);
            this.panel18.TabIndex = 1;
            this.panel18.Visible = false;
            // 
            // OSScrewS21Name
            // 
            this.OSScrewS21Name.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS21Name.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.OSScrewS21Name.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.OSScrewS21Name.Location = new System.Drawing.Point(4, 7);
            this.OSScrewS21Name.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS21Name.Name = "OSScrewS21Name";
            this.OSScrewS21Name.Size = new System.Drawing.Size(18, 12);
            this.OSScrewS21Name.TabIndex = 320;
            this.OSScrewS21Name.Text = "S21";
            // 
            // OSScrewS21
            // 
            this.OSScrewS21.EditValue = "";
            this.OSScrewS21.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS21.Location = new System.Drawing.Point(108, 2);
            this.OSScrewS21.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS21.Name = "OSScrewS21";
            this.OSScrewS21.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS21.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS21.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS21.Size = new System.Drawing.Size(52, 23);
            this.OSScrewS21.TabIndex = 318;
            // 
            // OSScrewS21Unit
            // 
            this.OSScrewS21Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS21Unit.Location = new System.Drawing.Point(164, 7);
            this.OSScrewS21Unit.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS21Unit.Name = "OSScrewS21Unit";
            this.OSScrewS21Unit.Size = new System.Drawing.Size(12, 11);
            this.OSScrewS21Unit.TabIndex = 319;
            this.OSScrewS21Unit.Tag = "UNIT0";
            this.OSScrewS21Unit.Text = "℃";
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.OSScrewS15);
            this.panel17.Controls.Add(this.OSScrewS50);
            this.panel17.Controls.Add(this.OSScrewS15Unit);
            this.panel17.Controls.Add(this.OSScrewS50Unit);
            this.panel17.Controls.Add(this.OSScrewS15Name);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel17.Location = new System.Drawing.Point(0, 236);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(370, 27);
            this.panel17.TabIndex = 0;
            this.panel17.Visible = false;
            // 
            // OSScrewS15
            // 
            this.OSScrewS15.EditValue = "0.0";
            this.OSScrewS15.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS15.Location = new System.Drawing.Point(206, 2);
            this.OSScrewS15.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS15.Name = "OSScrewS15";
            this.OSScrewS15.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS15.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS15.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS15.Size = new System.Drawing.Size(58, 23);
            this.OSScrewS15.TabIndex = 267;
            this.OSScrewS15.Visible = false;
            // 
            // OSScrewS50
            // 
            this.OSScrewS50.EditValue = "100";
            this.OSScrewS50.Enabled = false;
            this.OSScrewS50.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS50.Location = new System.Drawing.Point(310, 3);
            this.OSScrewS50.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS50.Name = "OSScrewS50";
            this.OSScrewS50.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS50.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS50.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS50.Size = new System.Drawing.Size(52, 23);
            this.OSScrewS50.TabIndex = 268;
            this.OSScrewS50.Visible = false;
            // 
            // OSScrewS15Unit
            // 
            this.OSScrewS15Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS15Unit.Location = new System.Drawing.Point(268, 8);
            this.OSScrewS15Unit.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS15Unit.Name = "OSScrewS15Unit";
            this.OSScrewS15Unit.Size = new System.Drawing.Size(7, 11);
            this.OSScrewS15Unit.TabIndex = 270;
            this.OSScrewS15Unit.Tag = "UNIT8";
            this.OSScrewS15Unit.Text = "K";
            this.OSScrewS15Unit.Visible = false;
            // 
            // OSScrewS50Unit
            // 
            this.OSScrewS50Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS50Unit.Location = new System.Drawing.Point(365, 6);
            this.OSScrewS50Unit.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS50Unit.Name = "OSScrewS50Unit";
            this.OSScrewS50Unit.Size = new System.Drawing.Size(7, 11);
            this.OSScrewS50Unit.TabIndex = 269;
            this.OSScrewS50Unit.Tag = "";
            this.OSScrewS50Unit.Text = "%";
            this.OSScrewS50Unit.Visible = false;
            // 
            // OSScrewS15Name
            // 
            this.OSScrewS15Name.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OSScrewS15Name.Location = new System.Drawing.Point(4, 7);
            this.OSScrewS15Name.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS15Name.Name = "OSScrewS15Name";
            this.OSScrewS15Name.Size = new System.Drawing.Size(102, 15);
            this.OSScrewS15Name.TabIndex = 271;
            this.OSScrewS15Name.Text = "S15液体接近温差：";
            this.OSScrewS15Name.Visible = false;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.OSScrewSB7Name);
            this.panel15.Controls.Add(this.OSScrewSB20Name);
            this.panel15.Controls.Add(this.OSScrewS7Name);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel15.Location = new System.Drawing.Point(0, 214);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(370, 22);
            this.panel15.TabIndex = 322;
            // 
            // OSScrewSB7Name
            // 
            this.OSScrewSB7Name.Dock = System.Windows.Forms.DockStyle.Left;
            this.OSScrewSB7Name.Location = new System.Drawing.Point(204, 0);
            this.OSScrewSB7Name.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewSB7Name.Name = "OSScrewSB7Name";
            this.OSScrewSB7Name.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OSScrewSB7Name.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(159)))), ((int)(((byte)(227)))));
            this.OSScrewSB7Name.Properties.Appearance.Options.UseFont = true;
            this.OSScrewSB7Name.Properties.Appearance.Options.UseForeColor = true;
            this.OSScrewSB7Name.Properties.Caption = "是否带过冷器";
            this.OSScrewSB7Name.Size = new System.Drawing.Size(158, 20);
            this.OSScrewSB7Name.TabIndex = 315;
            this.OSScrewSB7Name.Visible = false;
            this.OSScrewSB7Name.CheckedChanged += new System.EventHandler(this.OSScrewSB7Name_CheckedChanged);
            // 
            // OSScrewSB20Name
            // 
            this.OSScrewSB20Name.Dock = System.Windows.Forms.DockStyle.Left;
            this.OSScrewSB20Name.Location = new System.Drawing.Point(122, 0);
            this.OSScrewSB20Name.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewSB20Name.Name = "OSScrewSB20Name";
            this.OSScrewSB20Name.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OSScrewSB20Name.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(159)))), ((int)(((byte)(227)))));
            this.OSScrewSB20Name.Properties.Appearance.Options.UseFont = true;
            this.OSScrewSB20Name.Properties.Appearance.Options.UseForeColor = true;
            this.OSScrewSB20Name.Properties.Caption = "回热器";
            this.OSScrewSB20Name.Size = new System.Drawing.Size(82, 20);
            this.OSScrewSB20Name.TabIndex = 314;
            this.OSScrewSB20Name.Visible = false;
            this.OSScrewSB20Name.CheckedChanged += new System.EventHandler(this.OSScrewSB20Name_CheckedChanged);
            // 
            // OSScrewS7Name
            // 
            this.OSScrewS7Name.Dock = System.Windows.Forms.DockStyle.Left;
            this.OSScrewS7Name.Location = new System.Drawing.Point(0, 0);
            this.OSScrewS7Name.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS7Name.Name = "OSScrewS7Name";
            this.OSScrewS7Name.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OSScrewS7Name.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(159)))), ((int)(((byte)(227)))));
            this.OSScrewS7Name.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS7Name.Properties.Appearance.Options.UseForeColor = true;
            this.OSScrewS7Name.Properties.Caption = "是否带经济器";
            this.OSScrewS7Name.Size = new System.Drawing.Size(122, 20);
            this.OSScrewS7Name.TabIndex = 313;
            this.OSScrewS7Name.CheckedChanged += new System.EventHandler(this.OSScrewS7Name_CheckedChanged);
            // 
            // panel34
            // 
            this.panel34.Controls.Add(this.comOSScrewS3_1);
            this.panel34.Controls.Add(this.lbEnergyOverload);
            this.panel34.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel34.Location = new System.Drawing.Point(0, 187);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(370, 27);
            this.panel34.TabIndex = 17;
            // 
            // comOSScrewS3_1
            // 
            this.comOSScrewS3_1.EditValue = "100%";
            this.comOSScrewS3_1.Location = new System.Drawing.Point(206, 3);
            this.comOSScrewS3_1.Margin = new System.Windows.Forms.Padding(2);
            this.comOSScrewS3_1.Name = "comOSScrewS3_1";
            this.comOSScrewS3_1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comOSScrewS3_1.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comOSScrewS3_1.Properties.Appearance.Options.UseFont = true;
            this.comOSScrewS3_1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comOSScrewS3_1.Properties.Items.AddRange(new object[] {
            "100%",
            "75%",
            "50%",
            "25%"});
            this.comOSScrewS3_1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comOSScrewS3_1.Size = new System.Drawing.Size(94, 20);
            this.comOSScrewS3_1.TabIndex = 321;
            this.comOSScrewS3_1.SelectedIndexChanged += new System.EventHandler(this.comOSScrewS3_1_SelectedIndexChanged);
            // 
            // lbEnergyOverload
            // 
            this.lbEnergyOverload.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEnergyOverload.Location = new System.Drawing.Point(4, 7);
            this.lbEnergyOverload.Margin = new System.Windows.Forms.Padding(2);
            this.lbEnergyOverload.Name = "lbEnergyOverload";
            this.lbEnergyOverload.Size = new System.Drawing.Size(48, 15);
            this.lbEnergyOverload.TabIndex = 320;
            this.lbEnergyOverload.Text = "能量负载";
            // 
            // panel33
            // 
            this.panel33.Controls.Add(this.OSScrewJ31);
            this.panel33.Controls.Add(this.OSScrewJ31Unit);
            this.panel33.Controls.Add(this.OSScrewJ30);
            this.panel33.Controls.Add(this.OSScrewJ30Unit);
            this.panel33.Controls.Add(this.OSScrewJ31Name);
            this.panel33.Controls.Add(this.OSScrewJ30Name);
            this.panel33.Controls.Add(this.OSScrewS161);
            this.panel33.Controls.Add(this.OSScrewS16);
            this.panel33.Controls.Add(this.OSScrewS16Unit);
            this.panel33.Controls.Add(this.OSScrewlblPart16);
            this.panel33.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel33.Location = new System.Drawing.Point(0, 108);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(370, 79);
            this.panel33.TabIndex = 16;
            // 
            // OSScrewJ31
            // 
            this.OSScrewJ31.EditValue = "910";
            this.OSScrewJ31.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewJ31.Location = new System.Drawing.Point(206, 52);
            this.OSScrewJ31.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewJ31.Name = "OSScrewJ31";
            this.OSScrewJ31.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewJ31.Properties.Appearance.Options.UseFont = true;
            this.OSScrewJ31.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewJ31.Size = new System.Drawing.Size(58, 23);
            this.OSScrewJ31.TabIndex = 321;
            // 
            // OSScrewJ31Unit
            // 
            this.OSScrewJ31Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewJ31Unit.Location = new System.Drawing.Point(266, 58);
            this.OSScrewJ31Unit.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewJ31Unit.Name = "OSScrewJ31Unit";
            this.OSScrewJ31Unit.Size = new System.Drawing.Size(35, 11);
            this.OSScrewJ31Unit.TabIndex = 322;
            this.OSScrewJ31Unit.Tag = "UNIT6";
            this.OSScrewJ31Unit.Text = "kg/m3";
            // 
            // OSScrewJ30
            // 
            this.OSScrewJ30.EditValue = "2019.5";
            this.OSScrewJ30.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewJ30.Location = new System.Drawing.Point(206, 26);
            this.OSScrewJ30.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewJ30.Name = "OSScrewJ30";
            this.OSScrewJ30.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewJ30.Properties.Appearance.Options.UseFont = true;
            this.OSScrewJ30.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewJ30.Size = new System.Drawing.Size(58, 23);
            this.OSScrewJ30.TabIndex = 319;
            // 
            // OSScrewJ30Unit
            // 
            this.OSScrewJ30Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewJ30Unit.Location = new System.Drawing.Point(266, 32);
            this.OSScrewJ30Unit.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewJ30Unit.Name = "OSScrewJ30Unit";
            this.OSScrewJ30Unit.Size = new System.Drawing.Size(42, 11);
            this.OSScrewJ30Unit.TabIndex = 320;
            this.OSScrewJ30Unit.Tag = "UNIT7";
            this.OSScrewJ30Unit.Text = "J/kg.K";
            // 
            // OSScrewJ31Name
            // 
            this.OSScrewJ31Name.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OSScrewJ31Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewJ31Name.Location = new System.Drawing.Point(3, 56);
            this.OSScrewJ31Name.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewJ31Name.Name = "OSScrewJ31Name";
            this.OSScrewJ31Name.Size = new System.Drawing.Size(81, 15);
            this.OSScrewJ31Name.TabIndex = 318;
            this.OSScrewJ31Name.Text = "J30-冷冻油密度";
            // 
            // OSScrewJ30Name
            // 
            this.OSScrewJ30Name.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OSScrewJ30Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewJ30Name.Location = new System.Drawing.Point(3, 30);
            this.OSScrewJ30Name.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewJ30Name.Name = "OSScrewJ30Name";
            this.OSScrewJ30Name.Size = new System.Drawing.Size(81, 15);
            this.OSScrewJ30Name.TabIndex = 317;
            this.OSScrewJ30Name.Text = "J31-冷冻油显热";
            // 
            // OSScrewS161
            // 
            this.OSScrewS161.EditValue = "Автоматически";
            this.OSScrewS161.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS161.Location = new System.Drawing.Point(206, 3);
            this.OSScrewS161.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS161.Name = "OSScrewS161";
            this.OSScrewS161.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.OSScrewS161.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OSScrewS161.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS161.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OSScrewS161.Properties.Items.AddRange(new object[] {
            "自动",
            "温度"});
            this.OSScrewS161.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.OSScrewS161.Size = new System.Drawing.Size(106, 20);
            this.OSScrewS161.TabIndex = 266;
            this.OSScrewS161.SelectedIndexChanged += new System.EventHandler(this.OSScrewS161_SelectedIndexChanged_1);
            // 
            // OSScrewS16
            // 
            this.OSScrewS16.EditValue = "0.0";
            this.OSScrewS16.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS16.Location = new System.Drawing.Point(313, 2);
            this.OSScrewS16.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS16.Name = "OSScrewS16";
            this.OSScrewS16.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS16.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS16.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS16.Size = new System.Drawing.Size(34, 23);
            this.OSScrewS16.TabIndex = 264;
            this.OSScrewS16.EditValueChanged += new System.EventHandler(this.OSScrewS16_EditValueChanged);
            // 
            // OSScrewS16Unit
            // 
            this.OSScrewS16Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS16Unit.Location = new System.Drawing.Point(351, 8);
            this.OSScrewS16Unit.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS16Unit.Name = "OSScrewS16Unit";
            this.OSScrewS16Unit.Size = new System.Drawing.Size(12, 11);
            this.OSScrewS16Unit.TabIndex = 265;
            this.OSScrewS16Unit.Tag = "UNIT0";
            this.OSScrewS16Unit.Text = "℃";
            // 
            // OSScrewlblPart16
            // 
            this.OSScrewlblPart16.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OSScrewlblPart16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewlblPart16.Location = new System.Drawing.Point(3, 7);
            this.OSScrewlblPart16.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewlblPart16.Name = "OSScrewlblPart16";
            this.OSScrewlblPart16.Size = new System.Drawing.Size(59, 15);
            this.OSScrewlblPart16.TabIndex = 316;
            this.OSScrewlblPart16.Text = "P16-油冷却";
            // 
            // panel32
            // 
            this.panel32.Controls.Add(this.OSScrewS6);
            this.panel32.Controls.Add(this.OSScrewS6Name);
            this.panel32.Controls.Add(this.OSScrewS6Unit);
            this.panel32.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel32.Location = new System.Drawing.Point(0, 81);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(370, 27);
            this.panel32.TabIndex = 15;
            // 
            // OSScrewS6
            // 
            this.OSScrewS6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS6.Location = new System.Drawing.Point(206, 2);
            this.OSScrewS6.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS6.Name = "OSScrewS6";
            this.OSScrewS6.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS6.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS6.Size = new System.Drawing.Size(58, 23);
            this.OSScrewS6.TabIndex = 261;
            this.OSScrewS6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OSScrewS6_KeyPress);
            // 
            // OSScrewS6Name
            // 
            this.OSScrewS6Name.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OSScrewS6Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.OSScrewS6Name.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.OSScrewS6Name.Location = new System.Drawing.Point(2, 7);
            this.OSScrewS6Name.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS6Name.Name = "OSScrewS6Name";
            this.OSScrewS6Name.Size = new System.Drawing.Size(60, 15);
            this.OSScrewS6Name.TabIndex = 260;
            this.OSScrewS6Name.Text = "S6过冷度：";
            // 
            // OSScrewS6Unit
            // 
            this.OSScrewS6Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS6Unit.Location = new System.Drawing.Point(269, 8);
            this.OSScrewS6Unit.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS6Unit.Name = "OSScrewS6Unit";
            this.OSScrewS6Unit.Size = new System.Drawing.Size(7, 11);
            this.OSScrewS6Unit.TabIndex = 262;
            this.OSScrewS6Unit.Tag = "UNIT8";
            this.OSScrewS6Unit.Text = "K";
            // 
            // panel31
            // 
            this.panel31.Controls.Add(this.OSScrewS8);
            this.panel31.Controls.Add(this.OSScrewS8Name);
            this.panel31.Controls.Add(this.OSScrewS8Unit);
            this.panel31.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel31.Location = new System.Drawing.Point(0, 54);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(370, 27);
            this.panel31.TabIndex = 14;
            // 
            // OSScrewS8
            // 
            this.OSScrewS8.EditValue = "";
            this.OSScrewS8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS8.Location = new System.Drawing.Point(206, 3);
            this.OSScrewS8.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS8.Name = "OSScrewS8";
            this.OSScrewS8.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS8.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS8.Size = new System.Drawing.Size(58, 23);
            this.OSScrewS8.TabIndex = 283;
            this.OSScrewS8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OSScrewS8_KeyPress);
            // 
            // OSScrewS8Name
            // 
            this.OSScrewS8Name.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OSScrewS8Name.Location = new System.Drawing.Point(2, 6);
            this.OSScrewS8Name.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS8Name.Name = "OSScrewS8Name";
            this.OSScrewS8Name.Size = new System.Drawing.Size(48, 15);
            this.OSScrewS8Name.TabIndex = 272;
            this.OSScrewS8Name.Text = "S8过热度";
            // 
            // OSScrewS8Unit
            // 
            this.OSScrewS8Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS8Unit.Location = new System.Drawing.Point(269, 9);
            this.OSScrewS8Unit.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS8Unit.Name = "OSScrewS8Unit";
            this.OSScrewS8Unit.Size = new System.Drawing.Size(7, 11);
            this.OSScrewS8Unit.TabIndex = 284;
            this.OSScrewS8Unit.Tag = "UNIT8";
            this.OSScrewS8Unit.Text = "K";
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.textEdit2);
            this.panel30.Controls.Add(this.labelControl4);
            this.panel30.Controls.Add(this.OSScrewS5);
            this.panel30.Controls.Add(this.OSScrewS5Name);
            this.panel30.Controls.Add(this.OSScrewS5Unit);
            this.panel30.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel30.Location = new System.Drawing.Point(0, 27);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(370, 27);
            this.panel30.TabIndex = 13;
            // 
            // textEdit2
            // 
            this.textEdit2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.textEdit2.Location = new System.Drawing.Point(285, 4);
            this.textEdit2.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textEdit2.Properties.Appearance.Options.UseFont = true;
            this.textEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.textEdit2.Size = new System.Drawing.Size(52, 23);
            this.textEdit2.TabIndex = 257;
            this.textEdit2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textEdit2_KeyUp);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Location = new System.Drawing.Point(341, 9);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(28, 11);
            this.labelControl4.TabIndex = 258;
            this.labelControl4.Tag = "UNIT101";
            this.labelControl4.Text = "barA";
            // 
            // OSScrewS5
            // 
            this.OSScrewS5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS5.Location = new System.Drawing.Point(206, 4);
            this.OSScrewS5.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS5.Name = "OSScrewS5";
            this.OSScrewS5.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS5.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS5.Size = new System.Drawing.Size(58, 23);
            this.OSScrewS5.TabIndex = 255;
            this.OSScrewS5.EditValueChanged += new System.EventHandler(this.OSScrewS5_EditValueChanged);
            this.OSScrewS5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OSScrewS5_KeyPress);
            this.OSScrewS5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OSScrewS5_KeyUp);
            // 
            // OSScrewS5Name
            // 
            this.OSScrewS5Name.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OSScrewS5Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewS5Name.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.OSScrewS5Name.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.OSScrewS5Name.Location = new System.Drawing.Point(3, 7);
            this.OSScrewS5Name.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS5Name.Name = "OSScrewS5Name";
            this.OSScrewS5Name.Size = new System.Drawing.Size(72, 15);
            this.OSScrewS5Name.TabIndex = 254;
            this.OSScrewS5Name.Text = "S5冷凝温度：";
            // 
            // OSScrewS5Unit
            // 
            this.OSScrewS5Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS5Unit.Location = new System.Drawing.Point(267, 10);
            this.OSScrewS5Unit.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS5Unit.Name = "OSScrewS5Unit";
            this.OSScrewS5Unit.Size = new System.Drawing.Size(12, 11);
            this.OSScrewS5Unit.TabIndex = 256;
            this.OSScrewS5Unit.Tag = "UNIT0";
            this.OSScrewS5Unit.Text = "℃";
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.txtPress);
            this.panel29.Controls.Add(this.labelControl3);
            this.panel29.Controls.Add(this.OSScrewS10);
            this.panel29.Controls.Add(this.OSScrewS10Name);
            this.panel29.Controls.Add(this.OSScrewS10Unit);
            this.panel29.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel29.Location = new System.Drawing.Point(0, 0);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(370, 27);
            this.panel29.TabIndex = 12;
            // 
            // txtPress
            // 
            this.txtPress.EditValue = "";
            this.txtPress.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtPress.Location = new System.Drawing.Point(285, 3);
            this.txtPress.Margin = new System.Windows.Forms.Padding(2);
            this.txtPress.Name = "txtPress";
            this.txtPress.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F);
            this.txtPress.Properties.Appearance.Options.UseFont = true;
            this.txtPress.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtPress.Size = new System.Drawing.Size(52, 23);
            this.txtPress.TabIndex = 254;
            this.txtPress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPress_KeyUp);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Location = new System.Drawing.Point(341, 8);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(28, 11);
            this.labelControl3.TabIndex = 255;
            this.labelControl3.Tag = "UNIT101";
            this.labelControl3.Text = "barA";
            // 
            // OSScrewS10
            // 
            this.OSScrewS10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS10.Location = new System.Drawing.Point(206, 3);
            this.OSScrewS10.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS10.Name = "OSScrewS10";
            this.OSScrewS10.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS10.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS10.Size = new System.Drawing.Size(58, 23);
            this.OSScrewS10.TabIndex = 252;
            this.OSScrewS10.EditValueChanged += new System.EventHandler(this.OSScrewS10_EditValueChanged_1);
            this.OSScrewS10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OSScrewS10_KeyPress);
            this.OSScrewS10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OSScrewS10_KeyUp);
            // 
            // OSScrewS10Name
            // 
            this.OSScrewS10Name.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OSScrewS10Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewS10Name.Location = new System.Drawing.Point(3, 7);
            this.OSScrewS10Name.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS10Name.Name = "OSScrewS10Name";
            this.OSScrewS10Name.Size = new System.Drawing.Size(66, 15);
            this.OSScrewS10Name.TabIndex = 251;
            this.OSScrewS10Name.Text = "S10蒸发温度";
            // 
            // OSScrewS10Unit
            // 
            this.OSScrewS10Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS10Unit.Location = new System.Drawing.Point(267, 8);
            this.OSScrewS10Unit.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS10Unit.Name = "OSScrewS10Unit";
            this.OSScrewS10Unit.Size = new System.Drawing.Size(12, 11);
            this.OSScrewS10Unit.TabIndex = 253;
            this.OSScrewS10Unit.Tag = "UNIT0";
            this.OSScrewS10Unit.Text = "℃";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(128, 630);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 11);
            this.labelControl1.TabIndex = 312;
            this.labelControl1.Text = "xx       d";
            this.labelControl1.Visible = false;
            // 
            // OSScrewS31
            // 
            this.OSScrewS31.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS31.Location = new System.Drawing.Point(87, 533);
            this.OSScrewS31.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS31.Name = "OSScrewS31";
            this.OSScrewS31.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS31.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS31.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS31.Size = new System.Drawing.Size(52, 23);
            this.OSScrewS31.TabIndex = 279;
            this.OSScrewS31.Visible = false;
            // 
            // OSScrewS31Front
            // 
            this.OSScrewS31Front.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS31Front.Location = new System.Drawing.Point(32, 536);
            this.OSScrewS31Front.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS31Front.Name = "OSScrewS31Front";
            this.OSScrewS31Front.Size = new System.Drawing.Size(56, 11);
            this.OSScrewS31Front.TabIndex = 278;
            this.OSScrewS31Front.Text = "S31-2nd:";
            this.OSScrewS31Front.Visible = false;
            // 
            // OSScrewSBS14Unit
            // 
            this.OSScrewSBS14Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewSBS14Unit.Location = new System.Drawing.Point(146, 565);
            this.OSScrewSBS14Unit.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewSBS14Unit.Name = "OSScrewSBS14Unit";
            this.OSScrewSBS14Unit.Size = new System.Drawing.Size(7, 11);
            this.OSScrewSBS14Unit.TabIndex = 259;
            this.OSScrewSBS14Unit.Tag = "UNIT8";
            this.OSScrewSBS14Unit.Text = "K";
            this.OSScrewSBS14Unit.Visible = false;
            // 
            // OSScrewSBS14
            // 
            this.OSScrewSBS14.EditValue = "0.0";
            this.OSScrewSBS14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewSBS14.Location = new System.Drawing.Point(88, 559);
            this.OSScrewSBS14.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewSBS14.Name = "OSScrewSBS14";
            this.OSScrewSBS14.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewSBS14.Properties.Appearance.Options.UseFont = true;
            this.OSScrewSBS14.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewSBS14.Size = new System.Drawing.Size(52, 23);
            this.OSScrewSBS14.TabIndex = 258;
            this.OSScrewSBS14.Visible = false;
            // 
            // OSScrewSBS14Name
            // 
            this.OSScrewSBS14Name.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewSBS14Name.Location = new System.Drawing.Point(2, 564);
            this.OSScrewSBS14Name.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewSBS14Name.Name = "OSScrewSBS14Name";
            this.OSScrewSBS14Name.Size = new System.Drawing.Size(66, 12);
            this.OSScrewSBS14Name.TabIndex = 257;
            this.OSScrewSBS14Name.Text = "S14过热度：";
            this.OSScrewSBS14Name.Visible = false;
            // 
            // OSScrewS7
            // 
            this.OSScrewS7.EditValue = "不带经济器";
            this.OSScrewS7.Location = new System.Drawing.Point(87, 593);
            this.OSScrewS7.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS7.Name = "OSScrewS7";
            this.OSScrewS7.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.OSScrewS7.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS7.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OSScrewS7.Properties.Items.AddRange(new object[] {
            "不带经济器",
            "带经济器"});
            this.OSScrewS7.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.OSScrewS7.Size = new System.Drawing.Size(117, 20);
            this.OSScrewS7.TabIndex = 247;
            this.OSScrewS7.Visible = false;
            // 
            // OSScrewS7NameLabel
            // 
            this.OSScrewS7NameLabel.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS7NameLabel.Location = new System.Drawing.Point(2, 597);
            this.OSScrewS7NameLabel.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS7NameLabel.Name = "OSScrewS7NameLabel";
            this.OSScrewS7NameLabel.Size = new System.Drawing.Size(60, 12);
            this.OSScrewS7NameLabel.TabIndex = 245;
            this.OSScrewS7NameLabel.Text = "S7经济器：";
            this.OSScrewS7NameLabel.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panel1.Controls.Add(this.lblOperatingConditionSelection);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(387, 26);
            this.panel1.TabIndex = 14;
            // 
            // lblOperatingConditionSelection
            // 
            this.lblOperatingConditionSelection.AutoSize = true;
            this.lblOperatingConditionSelection.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOperatingConditionSelection.Location = new System.Drawing.Point(8, 3);
            this.lblOperatingConditionSelection.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOperatingConditionSelection.Name = "lblOperatingConditionSelection";
            this.lblOperatingConditionSelection.Size = new System.Drawing.Size(93, 19);
            this.lblOperatingConditionSelection.TabIndex = 0;
            this.lblOperatingConditionSelection.Text = "运行工况选择";
            // 
            // linklblMenuType
            // 
            this.linklblMenuType.AutoSize = true;
            this.linklblMenuType.BackColor = System.Drawing.Color.Transparent;
            this.linklblMenuType.Font = new System.Drawing.Font("微软雅黑", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linklblMenuType.Location = new System.Drawing.Point(8, 6);
            this.linklblMenuType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.linklblMenuType.Name = "linklblMenuType";
            this.linklblMenuType.Size = new System.Drawing.Size(0, 19);
            this.linklblMenuType.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panel5.Controls.Add(this.OSScrewS20);
            this.panel5.Controls.Add(this.OSScrewS20Name);
            this.panel5.Controls.Add(this.OSScrewS201);
            this.panel5.Controls.Add(this.OSScrewS201Name);
            this.panel5.Controls.Add(this.OSScrewS13);
            this.panel5.Controls.Add(this.OSScrewS13Name);
            this.panel5.Controls.Add(this.cbeProTypeSelect);
            this.panel5.Controls.Add(this.ProTypeVal);
            this.panel5.Controls.Add(this.labelControl2);
            this.panel5.Controls.Add(this.rbCompressorModel);
            this.panel5.Controls.Add(this.rbCoolingCapacity);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 104);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(387, 146);
            this.panel5.TabIndex = 5;
            // 
            // OSScrewS20
            // 
            this.OSScrewS20.EditValue = "亚临界";
            this.OSScrewS20.Location = new System.Drawing.Point(206, 122);
            this.OSScrewS20.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS20.Name = "OSScrewS20";
            this.OSScrewS20.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.OSScrewS20.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OSScrewS20.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS20.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OSScrewS20.Properties.Items.AddRange(new object[] {
            "亚临界",
            "超临界"});
            this.OSScrewS20.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.OSScrewS20.Size = new System.Drawing.Size(176, 20);
            this.OSScrewS20.TabIndex = 256;
            this.OSScrewS20.SelectedIndexChanged += new System.EventHandler(this.OSScrewS20_SelectedIndexChanged_1);
            // 
            // OSScrewS20Name
            // 
            this.OSScrewS20Name.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OSScrewS20Name.Location = new System.Drawing.Point(7, 126);
            this.OSScrewS20Name.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS20Name.Name = "OSScrewS20Name";
            this.OSScrewS20Name.Size = new System.Drawing.Size(48, 15);
            this.OSScrewS20Name.TabIndex = 255;
            this.OSScrewS20Name.Text = "运行模式";
            // 
            // OSScrewS201
            // 
            this.OSScrewS201.EditValue = "露点温度";
            this.OSScrewS201.Location = new System.Drawing.Point(206, 98);
            this.OSScrewS201.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS201.Name = "OSScrewS201";
            this.OSScrewS201.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.OSScrewS201.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OSScrewS201.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS201.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OSScrewS201.Properties.Items.AddRange(new object[] {
            "露点温度",
            "平均温度"});
            this.OSScrewS201.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.OSScrewS201.Size = new System.Drawing.Size(176, 20);
            this.OSScrewS201.TabIndex = 254;
            this.OSScrewS201.SelectedIndexChanged += new System.EventHandler(this.OSScrewS201_SelectedIndexChanged);
            // 
            // OSScrewS201Name
            // 
            this.OSScrewS201Name.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OSScrewS201Name.Location = new System.Drawing.Point(7, 102);
            this.OSScrewS201Name.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS201Name.Name = "OSScrewS201Name";
            this.OSScrewS201Name.Size = new System.Drawing.Size(48, 15);
            this.OSScrewS201Name.TabIndex = 253;
            this.OSScrewS201Name.Text = "参考温度";
            // 
            // OSScrewS13
            // 
            this.OSScrewS13.Location = new System.Drawing.Point(206, 74);
            this.OSScrewS13.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS13.Name = "OSScrewS13";
            this.OSScrewS13.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.OSScrewS13.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OSScrewS13.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS13.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OSScrewS13.Properties.Items.AddRange(new object[] {
            "sws",
            "hh"});
            this.OSScrewS13.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.OSScrewS13.Size = new System.Drawing.Size(176, 20);
            this.OSScrewS13.TabIndex = 252;
            this.OSScrewS13.SelectedIndexChanged += new System.EventHandler(this.OSScrewS13_SelectedIndexChanged);
            // 
            // OSScrewS13Name
            // 
            this.OSScrewS13Name.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OSScrewS13Name.Location = new System.Drawing.Point(8, 77);
            this.OSScrewS13Name.Margin = new System.Windows.Forms.Padding(2);
            this.OSScrewS13Name.Name = "OSScrewS13Name";
            this.OSScrewS13Name.Size = new System.Drawing.Size(36, 15);
            this.OSScrewS13Name.TabIndex = 251;
            this.OSScrewS13Name.Text = "制冷剂";
            // 
            // cbeProTypeSelect
            // 
            this.cbeProTypeSelect.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cbeProTypeSelect.Location = new System.Drawing.Point(206, 50);
            this.cbeProTypeSelect.Margin = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.cbeProTypeSelect.Name = "cbeProTypeSelect";
            this.cbeProTypeSelect.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cbeProTypeSelect.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbeProTypeSelect.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeProTypeSelect.Properties.Appearance.Options.UseBackColor = true;
            this.cbeProTypeSelect.Properties.Appearance.Options.UseFont = true;
            this.cbeProTypeSelect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeProTypeSelect.Properties.Items.AddRange(new object[] {
            "中文",
            "English"});
            this.cbeProTypeSelect.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeProTypeSelect.Size = new System.Drawing.Size(176, 20);
            this.cbeProTypeSelect.TabIndex = 185;
            this.cbeProTypeSelect.SelectedIndexChanged += new System.EventHandler(this.cbeProTypeSelect_SelectedIndexChanged);
            // 
            // ProTypeVal
            // 
            this.ProTypeVal.Enabled = false;
            this.ProTypeVal.Location = new System.Drawing.Point(206, 28);
            this.ProTypeVal.Margin = new System.Windows.Forms.Padding(2);
            this.ProTypeVal.Name = "ProTypeVal";
            this.ProTypeVal.Properties.Appearance.Font = new System.Drawing.Font("宋体", 8F);
            this.ProTypeVal.Properties.Appearance.Options.UseFont = true;
            this.ProTypeVal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.ProTypeVal.Size = new System.Drawing.Size(58, 21);
            this.ProTypeVal.TabIndex = 89;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Location = new System.Drawing.Point(267, 32);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(14, 11);
            this.labelControl2.TabIndex = 88;
            this.labelControl2.Tag = "UNIT2";
            this.labelControl2.Text = "KW";
            // 
            // rbCompressorModel
            // 
            this.rbCompressorModel.AutoSize = true;
            this.rbCompressorModel.Checked = true;
            this.rbCompressorModel.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCompressorModel.Location = new System.Drawing.Point(4, 52);
            this.rbCompressorModel.Margin = new System.Windows.Forms.Padding(2);
            this.rbCompressorModel.Name = "rbCompressorModel";
            this.rbCompressorModel.Size = new System.Drawing.Size(85, 19);
            this.rbCompressorModel.TabIndex = 15;
            this.rbCompressorModel.TabStop = true;
            this.rbCompressorModel.Text = "压缩机型号";
            this.rbCompressorModel.UseVisualStyleBackColor = true;
            this.rbCompressorModel.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // rbCoolingCapacity
            // 
            this.rbCoolingCapacity.AutoSize = true;
            this.rbCoolingCapacity.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCoolingCapacity.Location = new System.Drawing.Point(4, 32);
            this.rbCoolingCapacity.Margin = new System.Windows.Forms.Padding(2);
            this.rbCoolingCapacity.Name = "rbCoolingCapacity";
            this.rbCoolingCapacity.Size = new System.Drawing.Size(131, 19);
            this.rbCoolingCapacity.TabIndex = 15;
            this.rbCoolingCapacity.Text = "Холодопроизвод-сть";
            this.rbCoolingCapacity.UseVisualStyleBackColor = true;
            this.rbCoolingCapacity.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panel6.Controls.Add(this.lbCompressorSelection);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(387, 26);
            this.panel6.TabIndex = 14;
            // 
            // lbCompressorSelection
            // 
            this.lbCompressorSelection.AutoSize = true;
            this.lbCompressorSelection.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbCompressorSelection.Location = new System.Drawing.Point(9, 0);
            this.lbCompressorSelection.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbCompressorSelection.Name = "lbCompressorSelection";
            this.lbCompressorSelection.Size = new System.Drawing.Size(79, 19);
            this.lbCompressorSelection.TabIndex = 1;
            this.lbCompressorSelection.Text = "压缩机选择";
            // 
            // panelSelect
            // 
            this.panelSelect.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panelSelect.Controls.Add(this.cbeExplan);
            this.panelSelect.Controls.Add(this.lbChooseModel);
            this.panelSelect.Controls.Add(this.treeView1);
            this.panelSelect.Controls.Add(this.cbeLevel3);
            this.panelSelect.Controls.Add(this.cbeLevel2);
            this.panelSelect.Controls.Add(this.cbeLevel1);
            this.panelSelect.Controls.Add(this.pnlAlltype);
            this.panelSelect.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSelect.Location = new System.Drawing.Point(0, 0);
            this.panelSelect.Margin = new System.Windows.Forms.Padding(0);
            this.panelSelect.Name = "panelSelect";
            this.panelSelect.Size = new System.Drawing.Size(387, 104);
            this.panelSelect.TabIndex = 1;
            // 
            // cbeExplan
            // 
            this.cbeExplan.Location = new System.Drawing.Point(228, 53);
            this.cbeExplan.Margin = new System.Windows.Forms.Padding(2);
            this.cbeExplan.Name = "cbeExplan";
            this.cbeExplan.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cbeExplan.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeExplan.Properties.Appearance.Options.UseFont = true;
            this.cbeExplan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeExplan.Properties.Items.AddRange(new object[] {
            "0",
            "E",
            "EX"});
            this.cbeExplan.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeExplan.Size = new System.Drawing.Size(55, 20);
            this.cbeExplan.TabIndex = 257;
            this.cbeExplan.Visible = false;
            this.cbeExplan.SelectedIndexChanged += new System.EventHandler(this.cbeExplan_SelectedIndexChanged);
            // 
            // lbChooseModel
            // 
            this.lbChooseModel.AutoSize = true;
            this.lbChooseModel.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbChooseModel.Location = new System.Drawing.Point(6, 32);
            this.lbChooseModel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbChooseModel.Name = "lbChooseModel";
            this.lbChooseModel.Size = new System.Drawing.Size(55, 15);
            this.lbChooseModel.TabIndex = 186;
            this.lbChooseModel.Text = "选择型号";
            // 
            // treeView1
            // 
            this.treeView1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(206)))), ((int)(((byte)(208)))));
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeView1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeView1.Location = new System.Drawing.Point(6, 57);
            this.treeView1.Margin = new System.Windows.Forms.Padding(2);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "节点1";
            treeNode1.Text = "节点1";
            treeNode2.Name = "节点0";
            treeNode2.Text = "节点0";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode2});
            this.treeView1.Size = new System.Drawing.Size(60, 36);
            this.treeView1.TabIndex = 185;
            this.treeView1.Visible = false;
            // 
            // cbeLevel3
            // 
            this.cbeLevel3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cbeLevel3.Location = new System.Drawing.Point(107, 77);
            this.cbeLevel3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.cbeLevel3.Name = "cbeLevel3";
            this.cbeLevel3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cbeLevel3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbeLevel3.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeLevel3.Properties.Appearance.Options.UseBackColor = true;
            this.cbeLevel3.Properties.Appearance.Options.UseFont = true;
            this.cbeLevel3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeLevel3.Properties.Items.AddRange(new object[] {
            "中文",
            "English"});
            this.cbeLevel3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeLevel3.Size = new System.Drawing.Size(117, 20);
            this.cbeLevel3.TabIndex = 184;
            this.cbeLevel3.SelectedIndexChanged += new System.EventHandler(this.cbeLevel3_SelectedIndexChanged);
            // 
            // cbeLevel2
            // 
            this.cbeLevel2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cbeLevel2.Location = new System.Drawing.Point(107, 53);
            this.cbeLevel2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.cbeLevel2.Name = "cbeLevel2";
            this.cbeLevel2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cbeLevel2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbeLevel2.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeLevel2.Properties.Appearance.Options.UseBackColor = true;
            this.cbeLevel2.Properties.Appearance.Options.UseFont = true;
            this.cbeLevel2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeLevel2.Properties.Items.AddRange(new object[] {
            "中文",
            "English"});
            this.cbeLevel2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeLevel2.Size = new System.Drawing.Size(117, 20);
            this.cbeLevel2.TabIndex = 184;
            this.cbeLevel2.SelectedIndexChanged += new System.EventHandler(this.cbeLevel2_SelectedIndexChanged);
            // 
            // cbeLevel1
            // 
            this.cbeLevel1.EditValue = "Полугерметичные поршневые компрессоры ";
            this.cbeLevel1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cbeLevel1.Location = new System.Drawing.Point(107, 29);
            this.cbeLevel1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.cbeLevel1.Name = "cbeLevel1";
            this.cbeLevel1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cbeLevel1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbeLevel1.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeLevel1.Properties.Appearance.Options.UseBackColor = true;
            this.cbeLevel1.Properties.Appearance.Options.UseFont = true;
            this.cbeLevel1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeLevel1.Properties.Items.AddRange(new object[] {
            "中文",
            "English"});
            this.cbeLevel1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeLevel1.Size = new System.Drawing.Size(275, 20);
            this.cbeLevel1.TabIndex = 184;
            this.cbeLevel1.SelectedIndexChanged += new System.EventHandler(this.cbeLevel1_SelectedIndexChanged);
            // 
            // pnlAlltype
            // 
            this.pnlAlltype.BackColor = System.Drawing.Color.LightSkyBlue;
            this.pnlAlltype.Controls.Add(this.lballprotype);
            this.pnlAlltype.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAlltype.Location = new System.Drawing.Point(0, 0);
            this.pnlAlltype.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pnlAlltype.Name = "pnlAlltype";
            this.pnlAlltype.Size = new System.Drawing.Size(387, 26);
            this.pnlAlltype.TabIndex = 13;
            // 
            // lballprotype
            // 
            this.lballprotype.AutoSize = true;
            this.lballprotype.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lballprotype.Location = new System.Drawing.Point(8, 3);
            this.lballprotype.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lballprotype.Name = "lballprotype";
            this.lballprotype.Size = new System.Drawing.Size(65, 19);
            this.lballprotype.TabIndex = 0;
            this.lballprotype.Text = "型号选择";
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel4.BackgroundImage")));
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 697);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(387, 1);
            this.panel4.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(4, 18);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 18);
            this.label7.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.Window;
            this.panel7.Controls.Add(this.splitter1);
            this.panel7.Controls.Add(this.panel12);
            this.panel7.Controls.Add(this.panel9);
            this.panel7.Controls.Add(this.panel8);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(387, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(932, 698);
            this.panel7.TabIndex = 7;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 250);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(932, 3);
            this.splitter1.TabIndex = 4;
            this.splitter1.TabStop = false;
            // 
            // panel12
            // 
            this.panel12.AutoScroll = true;
            this.panel12.Controls.Add(this.contentpanle);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(0, 250);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(932, 448);
            this.panel12.TabIndex = 3;
            // 
            // contentpanle
            // 
            this.contentpanle.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.contentpanle.Appearance.Options.UseBackColor = true;
            this.contentpanle.Controls.Add(this.panel14);
            this.contentpanle.Controls.Add(this.userMain1);
            this.contentpanle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentpanle.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.contentpanle.Location = new System.Drawing.Point(0, 0);
            this.contentpanle.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.contentpanle.Name = "contentpanle";
            this.contentpanle.Size = new System.Drawing.Size(932, 448);
            this.contentpanle.TabIndex = 16;
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Controls.Add(this.gcShowReport);
            this.panel14.Controls.Add(this.pnBatchComp);
            this.panel14.Location = new System.Drawing.Point(343, 13);
            this.panel14.Margin = new System.Windows.Forms.Padding(2);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(523, 414);
            this.panel14.TabIndex = 0;
            this.panel14.Tag = "20";
            this.panel14.Visible = false;
            // 
            // gcShowReport
            // 
            this.gcShowReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcShowReport.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            gridLevelNode1.RelationName = "Level1";
            this.gcShowReport.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcShowReport.Location = new System.Drawing.Point(0, 84);
            this.gcShowReport.MainView = this.gridView5;
            this.gcShowReport.Margin = new System.Windows.Forms.Padding(2);
            this.gcShowReport.Name = "gcShowReport";
            this.gcShowReport.Size = new System.Drawing.Size(521, 328);
            this.gcShowReport.TabIndex = 3;
            this.gcShowReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            // 
            // gridView5
            // 
            this.gridView5.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.Silver;
            this.gridView5.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            this.gridView5.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.Silver;
            this.gridView5.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Gray;
            this.gridView5.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView5.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView5.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView5.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            this.gridView5.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(223)))), ((int)(((byte)(223)))));
            this.gridView5.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            this.gridView5.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Blue;
            this.gridView5.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView5.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView5.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView5.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(243)))));
            this.gridView5.Appearance.Empty.Options.UseBackColor = true;
            this.gridView5.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(223)))), ((int)(((byte)(223)))));
            this.gridView5.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
            this.gridView5.Appearance.EvenRow.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridView5.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridView5.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gridView5.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView5.Appearance.EvenRow.Options.UseFont = true;
            this.gridView5.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView5.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.gridView5.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(170)))), ((int)(((byte)(225)))));
            this.gridView5.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.gridView5.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridView5.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gridView5.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView5.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView5.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView5.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(80)))), ((int)(((byte)(135)))));
            this.gridView5.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.gridView5.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.gridView5.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gridView5.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView5.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView5.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.gridView5.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView5.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.gridView5.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridView5.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridView5.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView5.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView5.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView5.Appearance.FocusedRow.BackColor = System.Drawing.Color.Navy;
            this.gridView5.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(178)))));
            this.gridView5.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridView5.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridView5.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView5.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView5.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView5.Appearance.FooterPanel.BackColor = System.Drawing.Color.Silver;
            this.gridView5.Appearance.FooterPanel.BorderColor = System.Drawing.Color.Silver;
            this.gridView5.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridView5.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView5.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView5.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView5.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView5.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView5.Appearance.GroupButton.BackColor = System.Drawing.Color.Silver;
            this.gridView5.Appearance.GroupButton.BorderColor = System.Drawing.Color.Silver;
            this.gridView5.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.gridView5.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView5.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView5.Appearance.GroupButton.Options.UseForeColor = true;
            this.gridView5.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(202)))), ((int)(((byte)(202)))));
            this.gridView5.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(202)))), ((int)(((byte)(202)))));
            this.gridView5.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridView5.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView5.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView5.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView5.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(110)))), ((int)(((byte)(165)))));
            this.gridView5.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView5.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.gridView5.Appearance.GroupPanel.ForeColor = System.Drawing.Color.White;
            this.gridView5.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView5.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView5.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView5.Appearance.GroupRow.BackColor = System.Drawing.Color.Gray;
            this.gridView5.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridView5.Appearance.GroupRow.ForeColor = System.Drawing.Color.Silver;
            this.gridView5.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView5.Appearance.GroupRow.Options.UseFont = true;
            this.gridView5.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView5.Appearance.HeaderPanel.BackColor = System.Drawing.Color.Silver;
            this.gridView5.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.Silver;
            this.gridView5.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.gridView5.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView5.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView5.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView5.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView5.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView5.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Gray;
            this.gridView5.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridView5.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.gridView5.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView5.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridView5.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView5.Appearance.HorzLine.BackColor = System.Drawing.Color.Silver;
            this.gridView5.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView5.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridView5.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gridView5.Appearance.OddRow.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridView5.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridView5.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.gridView5.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView5.Appearance.OddRow.Options.UseFont = true;
            this.gridView5.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView5.Appearance.Preview.BackColor = System.Drawing.Color.White;
            this.gridView5.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridView5.Appearance.Preview.ForeColor = System.Drawing.Color.Navy;
            this.gridView5.Appearance.Preview.Options.UseBackColor = true;
            this.gridView5.Appearance.Preview.Options.UseFont = true;
            this.gridView5.Appearance.Preview.Options.UseForeColor = true;
            this.gridView5.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.gridView5.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridView5.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridView5.Appearance.Row.Options.UseBackColor = true;
            this.gridView5.Appearance.Row.Options.UseFont = true;
            this.gridView5.Appearance.Row.Options.UseForeColor = true;
            this.gridView5.Appearance.Row.Options.UseTextOptions = true;
            this.gridView5.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView5.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.gridView5.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(243)))));
            this.gridView5.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView5.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(10)))), ((int)(((byte)(138)))));
            this.gridView5.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridView5.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridView5.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView5.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView5.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView5.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridView5.Appearance.TopNewRow.Options.UseFont = true;
            this.gridView5.Appearance.VertLine.BackColor = System.Drawing.Color.Silver;
            this.gridView5.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView5.CustomizationFormBounds = new System.Drawing.Rectangle(740, 509, 216, 187);
            this.gridView5.GridControl = this.gcShowReport;
            this.gridView5.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView5.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView5.OptionsBehavior.Editable = false;
            this.gridView5.OptionsCustomization.AllowColumnMoving = false;
            this.gridView5.OptionsCustomization.AllowFilter = false;
            this.gridView5.OptionsCustomization.AllowGroup = false;
            this.gridView5.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView5.OptionsCustomization.AllowSort = false;
            this.gridView5.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView5.OptionsFilter.AllowFilterEditor = false;
            this.gridView5.OptionsMenu.EnableColumnMenu = false;
            this.gridView5.OptionsMenu.EnableFooterMenu = false;
            this.gridView5.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView5.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView5.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView5.OptionsView.EnableAppearanceOddRow = true;
            this.gridView5.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.OptionsView.ShowIndicator = false;
            this.gridView5.OptionsView.ShowPreviewLines = false;
            this.gridView5.OptionsView.ShowVertLines = false;
            this.gridView5.PaintStyleName = "WindowsXP";
            this.gridView5.RowHeight = 20;
            this.gridView5.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // pnBatchComp
            // 
            this.pnBatchComp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnBatchComp.CausesValidation = false;
            this.pnBatchComp.Controls.Add(this.tbS44);
            this.pnBatchComp.Controls.Add(this.labelS44);
            this.pnBatchComp.Controls.Add(this.gbLengning);
            this.pnBatchComp.Controls.Add(this.btnSameDevice);
            this.pnBatchComp.Controls.Add(this.btnOtherDevice);
            this.pnBatchComp.Controls.Add(this.lblOtherDevice);
            this.pnBatchComp.Controls.Add(this.gbZhengfa);
            this.pnBatchComp.Controls.Add(this.lblSameDevice);
            this.pnBatchComp.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnBatchComp.Location = new System.Drawing.Point(0, 0);
            this.pnBatchComp.Margin = new System.Windows.Forms.Padding(2);
            this.pnBatchComp.Name = "pnBatchComp";
            this.pnBatchComp.Size = new System.Drawing.Size(521, 84);
            this.pnBatchComp.TabIndex = 3;
            // 
            // tbS44
            // 
            this.tbS44.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tbS44.Location = new System.Drawing.Point(139, 143);
            this.tbS44.Margin = new System.Windows.Forms.Padding(2);
            this.tbS44.Name = "tbS44";
            this.tbS44.Size = new System.Drawing.Size(31, 21);
            this.tbS44.TabIndex = 8;
            this.tbS44.Text = "10";
            this.tbS44.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelS44
            // 
            this.labelS44.Location = new System.Drawing.Point(27, 144);
            this.labelS44.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelS44.Name = "labelS44";
            this.labelS44.Size = new System.Drawing.Size(107, 14);
            this.labelS44.TabIndex = 6;
            this.labelS44.Text = "气体冷却器出口温度:";
            this.labelS44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbLengning
            // 
            this.gbLengning.Controls.Add(this.label2);
            this.gbLengning.Controls.Add(this.tbLnEnd);
            this.gbLengning.Controls.Add(this.tbLnStep);
            this.gbLengning.Controls.Add(this.tbLnBegin);
            this.gbLengning.Controls.Add(this.label8);
            this.gbLengning.Location = new System.Drawing.Point(207, 20);
            this.gbLengning.Margin = new System.Windows.Forms.Padding(2);
            this.gbLengning.Name = "gbLengning";
            this.gbLengning.Padding = new System.Windows.Forms.Padding(2);
            this.gbLengning.Size = new System.Drawing.Size(217, 62);
            this.gbLengning.TabIndex = 4;
            this.gbLengning.TabStop = false;
            this.gbLengning.Text = "冷凝温度";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(95, 21);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "-";
            // 
            // tbLnEnd
            // 
            this.tbLnEnd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tbLnEnd.Location = new System.Drawing.Point(112, 15);
            this.tbLnEnd.Margin = new System.Windows.Forms.Padding(2);
            this.tbLnEnd.Name = "tbLnEnd";
            this.tbLnEnd.Size = new System.Drawing.Size(82, 21);
            this.tbLnEnd.TabIndex = 6;
            this.tbLnEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbLnEnd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keypressDouble);
            this.tbLnEnd.Leave += new System.EventHandler(this.keepleft);
            // 
            // tbLnStep
            // 
            this.tbLnStep.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tbLnStep.Location = new System.Drawing.Point(79, 39);
            this.tbLnStep.Margin = new System.Windows.Forms.Padding(2);
            this.tbLnStep.Name = "tbLnStep";
            this.tbLnStep.Size = new System.Drawing.Size(82, 21);
            this.tbLnStep.TabIndex = 7;
            this.tbLnStep.Text = "10";
            this.tbLnStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbLnStep.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keypressNumber);
            this.tbLnStep.Leave += new System.EventHandler(this.keepleft);
            // 
            // tbLnBegin
            // 
            this.tbLnBegin.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tbLnBegin.Location = new System.Drawing.Point(5, 15);
            this.tbLnBegin.Margin = new System.Windows.Forms.Padding(2);
            this.tbLnBegin.Name = "tbLnBegin";
            this.tbLnBegin.Size = new System.Drawing.Size(82, 21);
            this.tbLnBegin.TabIndex = 8;
            this.tbLnBegin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbLnBegin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keypressDouble);
            this.tbLnBegin.Leave += new System.EventHandler(this.keepleft);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(21, 43);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 5;
            this.label8.Text = "步长";
            // 
            // btnSameDevice
            // 
            this.btnSameDevice.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnSameDevice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSameDevice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSameDevice.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSameDevice.ForeColor = System.Drawing.Color.White;
            this.btnSameDevice.Image = global::ValdeVel.Properties.Resources.选中;
            this.btnSameDevice.Location = new System.Drawing.Point(418, 38);
            this.btnSameDevice.Margin = new System.Windows.Forms.Padding(2);
            this.btnSameDevice.Name = "btnSameDevice";
            this.btnSameDevice.Size = new System.Drawing.Size(143, 24);
            this.btnSameDevice.TabIndex = 1;
            this.btnSameDevice.Text = "计 算";
            this.btnSameDevice.UseVisualStyleBackColor = false;
            this.btnSameDevice.Click += new System.EventHandler(this.btnSameDevice_Click);
            // 
            // btnOtherDevice
            // 
            this.btnOtherDevice.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnOtherDevice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnOtherDevice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOtherDevice.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOtherDevice.ForeColor = System.Drawing.Color.White;
            this.btnOtherDevice.Image = global::ValdeVel.Properties.Resources.选中;
            this.btnOtherDevice.Location = new System.Drawing.Point(28, 230);
            this.btnOtherDevice.Margin = new System.Windows.Forms.Padding(2);
            this.btnOtherDevice.Name = "btnOtherDevice";
            this.btnOtherDevice.Size = new System.Drawing.Size(82, 24);
            this.btnOtherDevice.TabIndex = 1;
            this.btnOtherDevice.Text = "计 算";
            this.btnOtherDevice.UseVisualStyleBackColor = false;
            this.btnOtherDevice.Visible = false;
            this.btnOtherDevice.Click += new System.EventHandler(this.btnOtherDevice_Click);
            // 
            // lblOtherDevice
            // 
            this.lblOtherDevice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblOtherDevice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblOtherDevice.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOtherDevice.ForeColor = System.Drawing.Color.White;
            this.lblOtherDevice.Location = new System.Drawing.Point(0, 207);
            this.lblOtherDevice.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOtherDevice.Name = "lblOtherDevice";
            this.lblOtherDevice.Size = new System.Drawing.Size(150, 18);
            this.lblOtherDevice.TabIndex = 0;
            this.lblOtherDevice.Text = "同一工况不同型号";
            this.lblOtherDevice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblOtherDevice.Visible = false;
            // 
            // gbZhengfa
            // 
            this.gbZhengfa.Controls.Add(this.label1);
            this.gbZhengfa.Controls.Add(this.tbZfBegin);
            this.gbZhengfa.Controls.Add(this.label7);
            this.gbZhengfa.Controls.Add(this.tbZfEnd);
            this.gbZhengfa.Controls.Add(this.tbZfStep);
            this.gbZhengfa.Controls.Add(this.label6);
            this.gbZhengfa.Location = new System.Drawing.Point(0, 20);
            this.gbZhengfa.Margin = new System.Windows.Forms.Padding(2);
            this.gbZhengfa.Name = "gbZhengfa";
            this.gbZhengfa.Padding = new System.Windows.Forms.Padding(2);
            this.gbZhengfa.Size = new System.Drawing.Size(203, 62);
            this.gbZhengfa.TabIndex = 5;
            this.gbZhengfa.TabStop = false;
            this.gbZhengfa.Text = "蒸发温度";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(99, 21);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "-";
            // 
            // tbZfBegin
            // 
            this.tbZfBegin.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tbZfBegin.Location = new System.Drawing.Point(10, 15);
            this.tbZfBegin.Margin = new System.Windows.Forms.Padding(2);
            this.tbZfBegin.Name = "tbZfBegin";
            this.tbZfBegin.Size = new System.Drawing.Size(82, 21);
            this.tbZfBegin.TabIndex = 8;
            this.tbZfBegin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbZfBegin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keypressDouble);
            this.tbZfBegin.Leave += new System.EventHandler(this.keepleft);
            // 
            // tbZfEnd
            // 
            this.tbZfEnd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tbZfEnd.Location = new System.Drawing.Point(117, 15);
            this.tbZfEnd.Margin = new System.Windows.Forms.Padding(2);
            this.tbZfEnd.Name = "tbZfEnd";
            this.tbZfEnd.Size = new System.Drawing.Size(82, 21);
            this.tbZfEnd.TabIndex = 6;
            this.tbZfEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbZfEnd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keypressDouble);
            this.tbZfEnd.Leave += new System.EventHandler(this.keepleft);
            // 
            // tbZfStep
            // 
            this.tbZfStep.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tbZfStep.Location = new System.Drawing.Point(73, 38);
            this.tbZfStep.Margin = new System.Windows.Forms.Padding(2);
            this.tbZfStep.Name = "tbZfStep";
            this.tbZfStep.Size = new System.Drawing.Size(82, 21);
            this.tbZfStep.TabIndex = 7;
            this.tbZfStep.Text = "10";
            this.tbZfStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbZfStep.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keypressNumber);
            this.tbZfStep.Leave += new System.EventHandler(this.keepleft);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(21, 41);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 5;
            this.label6.Text = "步长";
            // 
            // lblSameDevice
            // 
            this.lblSameDevice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblSameDevice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSameDevice.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSameDevice.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSameDevice.ForeColor = System.Drawing.Color.White;
            this.lblSameDevice.Location = new System.Drawing.Point(0, 0);
            this.lblSameDevice.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSameDevice.Name = "lblSameDevice";
            this.lblSameDevice.Size = new System.Drawing.Size(519, 18);
            this.lblSameDevice.TabIndex = 0;
            this.lblSameDevice.Text = "同一型号不同工况";
            this.lblSameDevice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // userMain1
            // 
            this.userMain1.BackColor = System.Drawing.Color.White;
            this.userMain1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.userMain1.Location = new System.Drawing.Point(37, 43);
            this.userMain1.Margin = new System.Windows.Forms.Padding(2);
            this.userMain1.Name = "userMain1";
            this.userMain1.Size = new System.Drawing.Size(722, 384);
            this.userMain1.TabIndex = 1;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.panel10);
            this.panel9.Controls.Add(this.panel11);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 32);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(932, 218);
            this.panel9.TabIndex = 1;
            // 
            // panel10
            // 
            this.panel10.AutoScroll = true;
            this.panel10.BackColor = System.Drawing.SystemColors.Control;
            this.panel10.Controls.Add(this.gcShowAllTypeResult);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(760, 218);
            this.panel10.TabIndex = 2;
            // 
            // gcShowAllTypeResult
            // 
            this.gcShowAllTypeResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcShowAllTypeResult.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gcShowAllTypeResult.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gcShowAllTypeResult.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcShowAllTypeResult.Location = new System.Drawing.Point(0, 0);
            this.gcShowAllTypeResult.MainView = this.gridView1;
            this.gcShowAllTypeResult.Margin = new System.Windows.Forms.Padding(2);
            this.gcShowAllTypeResult.Name = "gcShowAllTypeResult";
            this.gcShowAllTypeResult.Size = new System.Drawing.Size(760, 218);
            this.gcShowAllTypeResult.TabIndex = 0;
            this.gcShowAllTypeResult.UseDisabledStatePainter = false;
            this.gcShowAllTypeResult.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.ActiveFilterEnabled = false;
            this.gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.SkyBlue;
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.SkyBlue;
            this.gridView1.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.SkyBlue;
            this.gridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView1.GridControl = this.gcShowAllTypeResult;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridView1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView1_RowClick);
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.pictureBox1);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel11.Location = new System.Drawing.Point(760, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(172, 218);
            this.panel11.TabIndex = 3;
            this.panel11.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = global::ValdeVel.Properties.Resources._1_0;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(172, 218);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.ckbShowResult);
            this.panel8.Controls.Add(this.btnHome);
            this.panel8.Controls.Add(this.btnShowExcel);
            this.panel8.Controls.Add(this.btnShowWord);
            this.panel8.Controls.Add(this.simpleButton1);
            this.panel8.Controls.Add(this.btnexportpdf);
            this.panel8.Controls.Add(this.btnBatchComp);
            this.panel8.Controls.Add(this.comUnit);
            this.panel8.Controls.Add(this.comLang);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(932, 32);
            this.panel8.TabIndex = 0;
            // 
            // ckbShowResult
            // 
            this.ckbShowResult.AutoSize = true;
            this.ckbShowResult.Location = new System.Drawing.Point(348, 8);
            this.ckbShowResult.Name = "ckbShowResult";
            this.ckbShowResult.Size = new System.Drawing.Size(96, 16);
            this.ckbShowResult.TabIndex = 190;
            this.ckbShowResult.Text = "计算所有型号";
            this.ckbShowResult.UseVisualStyleBackColor = true;
            this.ckbShowResult.CheckedChanged += new System.EventHandler(this.ckbShowResult_CheckedChanged);
            // 
            // btnHome
            // 
            this.btnHome.BackColor = System.Drawing.Color.Transparent;
            this.btnHome.BackgroundImage = global::ValdeVel.Properties.Resources.返回;
            this.btnHome.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHome.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnHome.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHome.Location = new System.Drawing.Point(902, 0);
            this.btnHome.Margin = new System.Windows.Forms.Padding(1, 2, 2, 1);
            this.btnHome.Name = "btnHome";
            this.btnHome.Size = new System.Drawing.Size(28, 30);
            this.btnHome.TabIndex = 189;
            this.btnHome.UseVisualStyleBackColor = false;
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            this.btnHome.MouseEnter += new System.EventHandler(this.btnHome_MouseEnter);
            // 
            // btnShowExcel
            // 
            this.btnShowExcel.BackColor = System.Drawing.Color.Transparent;
            this.btnShowExcel.BackgroundImage = global::ValdeVel.Properties.Resources.excel;
            this.btnShowExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnShowExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowExcel.Location = new System.Drawing.Point(315, 5);
            this.btnShowExcel.Margin = new System.Windows.Forms.Padding(1, 2, 2, 1);
            this.btnShowExcel.Name = "btnShowExcel";
            this.btnShowExcel.Size = new System.Drawing.Size(22, 22);
            this.btnShowExcel.TabIndex = 188;
            this.btnShowExcel.UseVisualStyleBackColor = false;
            this.btnShowExcel.Click += new System.EventHandler(this.btnShowExcel_Click);
            // 
            // btnShowWord
            // 
            this.btnShowWord.BackgroundImage = global::ValdeVel.Properties.Resources.word;
            this.btnShowWord.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnShowWord.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnShowWord.Location = new System.Drawing.Point(548, 5);
            this.btnShowWord.Margin = new System.Windows.Forms.Padding(1, 2, 2, 1);
            this.btnShowWord.Name = "btnShowWord";
            this.btnShowWord.Size = new System.Drawing.Size(22, 22);
            this.btnShowWord.TabIndex = 187;
            this.btnShowWord.UseVisualStyleBackColor = true;
            this.btnShowWord.Visible = false;
            this.btnShowWord.Click += new System.EventHandler(this.btnShowWord_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(127)))), ((int)(((byte)(219)))));
            this.simpleButton1.Appearance.Options.UseForeColor = true;
            this.simpleButton1.Location = new System.Drawing.Point(455, 3);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(58, 26);
            this.simpleButton1.TabIndex = 186;
            this.simpleButton1.Text = "pdf";
            this.simpleButton1.Visible = false;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnexportpdf
            // 
            this.btnexportpdf.BackColor = System.Drawing.Color.Transparent;
            this.btnexportpdf.BackgroundImage = global::ValdeVel.Properties.Resources.pdf4;
            this.btnexportpdf.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnexportpdf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnexportpdf.Location = new System.Drawing.Point(288, 5);
            this.btnexportpdf.Margin = new System.Windows.Forms.Padding(1, 2, 2, 1);
            this.btnexportpdf.Name = "btnexportpdf";
            this.btnexportpdf.Size = new System.Drawing.Size(22, 22);
            this.btnexportpdf.TabIndex = 185;
            this.btnexportpdf.UseVisualStyleBackColor = false;
            this.btnexportpdf.Click += new System.EventHandler(this.btnexportpdf_Click);
            // 
            // btnBatchComp
            // 
            this.btnBatchComp.BackColor = System.Drawing.Color.Transparent;
            this.btnBatchComp.BackgroundImage = global::ValdeVel.Properties.Resources.零件库查询;
            this.btnBatchComp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBatchComp.Enabled = false;
            this.btnBatchComp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBatchComp.Location = new System.Drawing.Point(263, 5);
            this.btnBatchComp.Margin = new System.Windows.Forms.Padding(1, 2, 2, 1);
            this.btnBatchComp.Name = "btnBatchComp";
            this.btnBatchComp.Size = new System.Drawing.Size(22, 22);
            this.btnBatchComp.TabIndex = 184;
            this.btnBatchComp.UseVisualStyleBackColor = false;
            this.btnBatchComp.Click += new System.EventHandler(this.btnBatchComp_Click);
            this.btnBatchComp.MouseEnter += new System.EventHandler(this.btnBatchComp_MouseEnter);
            // 
            // comUnit
            // 
            this.comUnit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.comUnit.Location = new System.Drawing.Point(6, 6);
            this.comUnit.Margin = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.comUnit.Name = "comUnit";
            this.comUnit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comUnit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.comUnit.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comUnit.Properties.Appearance.Options.UseBackColor = true;
            this.comUnit.Properties.Appearance.Options.UseFont = true;
            this.comUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comUnit.Properties.Items.AddRange(new object[] {
            "中文",
            "English"});
            this.comUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comUnit.Size = new System.Drawing.Size(85, 20);
            this.comUnit.TabIndex = 183;
            this.comUnit.SelectedIndexChanged += new System.EventHandler(this.comUnit_SelectedIndexChanged);
            // 
            // comLang
            // 
            this.comLang.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.comLang.Location = new System.Drawing.Point(109, 6);
            this.comLang.Margin = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.comLang.Name = "comLang";
            this.comLang.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comLang.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.comLang.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comLang.Properties.Appearance.Options.UseBackColor = true;
            this.comLang.Properties.Appearance.Options.UseFont = true;
            this.comLang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comLang.Properties.Items.AddRange(new object[] {
            "中文",
            "English",
            "русский язык"});
            this.comLang.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comLang.Size = new System.Drawing.Size(151, 20);
            this.comLang.TabIndex = 181;
            this.comLang.SelectedIndexChanged += new System.EventHandler(this.comLang_SelectedIndexChanged);
            // 
            // MainFrameDranora
            // 
            this.AcceptButton = this.btnCacurate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1319, 698);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.left);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainFrameDranora";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Priveza V2.0.0";
            this.Load += new System.EventHandler(this.MainFrameDranora_Load);
            this.left.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comOSScrewS19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comOSScrewS18.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panlelinkmenu.ResumeLayout(false);
            this.panlelinkmenu.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS3.Properties)).EndInit();
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS2.Properties)).EndInit();
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS4.Properties)).EndInit();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS9.Properties)).EndInit();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS12.Properties)).EndInit();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS14.Properties)).EndInit();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewSBS15.Properties)).EndInit();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS22.Properties)).EndInit();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS44.Properties)).EndInit();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS33.Properties)).EndInit();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS21.Properties)).EndInit();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS50.Properties)).EndInit();
            this.panel15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewSB7Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewSB20Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS7Name.Properties)).EndInit();
            this.panel34.ResumeLayout(false);
            this.panel34.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comOSScrewS3_1.Properties)).EndInit();
            this.panel33.ResumeLayout(false);
            this.panel33.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewJ31.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewJ30.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS161.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS16.Properties)).EndInit();
            this.panel32.ResumeLayout(false);
            this.panel32.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS6.Properties)).EndInit();
            this.panel31.ResumeLayout(false);
            this.panel31.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS8.Properties)).EndInit();
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS5.Properties)).EndInit();
            this.panel29.ResumeLayout(false);
            this.panel29.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS31.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewSBS14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS7.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS201.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeProTypeSelect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProTypeVal.Properties)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panelSelect.ResumeLayout(false);
            this.panelSelect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeExplan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeLevel3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeLevel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeLevel1.Properties)).EndInit();
            this.pnlAlltype.ResumeLayout(false);
            this.pnlAlltype.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contentpanle)).EndInit();
            this.contentpanle.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcShowReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            this.pnBatchComp.ResumeLayout(false);
            this.pnBatchComp.PerformLayout();
            this.gbLengning.ResumeLayout(false);
            this.gbLengning.PerformLayout();
            this.gbZhengfa.ResumeLayout(false);
            this.gbZhengfa.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcShowAllTypeResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comLang.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
