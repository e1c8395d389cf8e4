namespace ValdeVel.Forms
{
    using DevExpress.XtraEditors;
    using System;
    using System.Windows.Forms;
    using System.Drawing;

    public partial class FlowNO : UserControl
    {
        private void InitializeComponent()
        {
            this.OSScrewlblPart6 = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS6Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS6 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewS6Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewlblPart3 = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS9Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS9 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewS9Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS8Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS8 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewS8Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS10Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS10 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewS10Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewJ4Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewJ4 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewJ4Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewJ7Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewJ7 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewJ7Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewJ6Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewJ6 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewJ5Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewJ5 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewJ5Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS13Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS11Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS11 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewS11Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewJ1Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewJ1 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewJ1Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewJ3Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewJ3 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewJ3Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS5Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS5 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewS5Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS12 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewS12Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewlblPart5 = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewlblPart10 = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewlblPart2 = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewlblPart1 = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS4Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS4 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewS4Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewJ2Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewJ2 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewJ2Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS3Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS3 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewS2Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS2 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewS3Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS2Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS12Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewJ6Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS13 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.OSScrewS14Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS14Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS14 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewJ9 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewJ9Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewJ8 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewJ8Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewJ8Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewJ9Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS15Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS15 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewS15Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewlblPart7 = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS31Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS31 = new DevExpress.XtraEditors.TextEdit();
            this.comOSScrewS2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.OSSTips = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS31Front = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.rtbAlarm = new System.Windows.Forms.RichTextBox();
            this.OSScrewJ1Name1 = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS33Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS33 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewS33Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS44Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS44 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewS20Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS20 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.picBaseMap1 = new System.Windows.Forms.PictureBox();
            this.OSScrewS161 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.OSScrewS16 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewS16Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewlblPart16 = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewJ29Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewJ29 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewJ29Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS44Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewJ42Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewJ42 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewJ42Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS18Name = new DevExpress.XtraEditors.LabelControl();
            this.comOSScrewS18 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.OSScrewS18Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS19Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS19Unit = new DevExpress.XtraEditors.LabelControl();
            this.comOSScrewS19 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.OSScrewS201Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS201 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.OSScrewSBS14Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewSBS14 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewSBS14Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewSBS15 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewSBS15Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewSBS15Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewSBJ8Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewSBJ8 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewSBJ9Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewSBJ9 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewSBJ8Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewSBJ9Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS21 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewS21Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewS21Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewJ44Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewJ44 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewJ44Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewJ46Unit = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewJ46 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewJ46Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewJ45Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewJ45 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewJ45Unit = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new PanelExt();
            this.panelExt1 = new PanelExt();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.OSScrewS22Name = new DevExpress.XtraEditors.LabelControl();
            this.OSScrewSB20Name = new DevExpress.XtraEditors.CheckEdit();
            this.OSScrewSB7Name = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewS7Name = new DevExpress.XtraEditors.CheckEdit();
            this.btcacurate = new System.Windows.Forms.Button();
            this.lblInputFlag1 = new DevExpress.XtraEditors.LabelControl();
            this.lblcaculateFlag = new DevExpress.XtraEditors.LabelControl();
            this.lbcaculate = new DevExpress.XtraEditors.LabelControl();
            this.tbOutputFLag = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewS22 = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ProTypeVal = new DevExpress.XtraEditors.TextEdit();
            this.OSScrewJ0Name = new DevExpress.XtraEditors.LabelControl();
            this.btok = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lbinputcoldtype = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewJ4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewJ7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewJ6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewJ5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewJ1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewJ3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewJ2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewJ9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewJ8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS31.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comOSScrewS2.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS33.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS44.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBaseMap1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS161.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewJ29.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewJ42.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comOSScrewS18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comOSScrewS19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS201.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewSBS14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewSBS15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewSBJ8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewSBJ9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewJ44.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewJ46.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewJ45.Properties)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewSB20Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewSB7Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS7Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbOutputFLag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProTypeVal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // OSScrewlblPart6
            // 
            this.OSScrewlblPart6.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.OSScrewlblPart6.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewlblPart6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewlblPart6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.OSScrewlblPart6.Location = new System.Drawing.Point(461, 193);
            this.OSScrewlblPart6.Name = "OSScrewlblPart6";
            this.OSScrewlblPart6.Size = new System.Drawing.Size(89, 12);
            this.OSScrewlblPart6.TabIndex = 139;
            this.OSScrewlblPart6.Text = "1";
            // 
            // OSScrewS6Unit
            // 
            this.OSScrewS6Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS6Unit.Location = new System.Drawing.Point(668, 230);
            this.OSScrewS6Unit.Name = "OSScrewS6Unit";
            this.OSScrewS6Unit.Size = new System.Drawing.Size(8, 13);
            this.OSScrewS6Unit.TabIndex = 138;
            this.OSScrewS6Unit.Tag = "UNIT8";
            this.OSScrewS6Unit.Text = "K";
            // 
            // OSScrewS6
            // 
            this.OSScrewS6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS6.Location = new System.Drawing.Point(594, 222);
            this.OSScrewS6.Name = "OSScrewS6";
            this.OSScrewS6.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS6.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS6.Size = new System.Drawing.Size(70, 27);
            this.OSScrewS6.TabIndex = 137;
            this.OSScrewS6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OSScrewS6_KeyPress);
            this.OSScrewS6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OSScrew_MouseClick);
            this.OSScrewS6.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.TextEdit_MouseWheel);
            // 
            // OSScrewS6Name
            // 
            this.OSScrewS6Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS6Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.OSScrewS6Name.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.OSScrewS6Name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.OSScrewS6Name.Location = new System.Drawing.Point(594, 192);
            this.OSScrewS6Name.Name = "OSScrewS6Name";
            this.OSScrewS6Name.Size = new System.Drawing.Size(197, 27);
            this.OSScrewS6Name.TabIndex = 136;
            this.OSScrewS6Name.Text = "1vsdfsfs fssdfs fdsfsdfsdfksdflsflsdflsdfsdfsdflsdlkf";
            // 
            // OSScrewlblPart3
            // 
            this.OSScrewlblPart3.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewlblPart3.Location = new System.Drawing.Point(389, 360);
            this.OSScrewlblPart3.Name = "OSScrewlblPart3";
            this.OSScrewlblPart3.Size = new System.Drawing.Size(16, 13);
            this.OSScrewlblPart3.TabIndex = 134;
            this.OSScrewlblPart3.Text = "11";
            // 
            // OSScrewS9Unit
            // 
            this.OSScrewS9Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS9Unit.Location = new System.Drawing.Point(510, 340);
            this.OSScrewS9Unit.Name = "OSScrewS9Unit";
            this.OSScrewS9Unit.Size = new System.Drawing.Size(8, 13);
            this.OSScrewS9Unit.TabIndex = 133;
            this.OSScrewS9Unit.Tag = "UNIT8";
            this.OSScrewS9Unit.Text = "K";
            // 
            // OSScrewS9
            // 
            this.OSScrewS9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS9.Location = new System.Drawing.Point(434, 334);
            this.OSScrewS9.Name = "OSScrewS9";
            this.OSScrewS9.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS9.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS9.Size = new System.Drawing.Size(70, 27);
            this.OSScrewS9.TabIndex = 132;
            this.OSScrewS9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OSScrewS9_KeyPress);
            this.OSScrewS9.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OSScrew_MouseClick);
            this.OSScrewS9.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.TextEdit_MouseWheel);
            // 
            // OSScrewS9Name
            // 
            this.OSScrewS9Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS9Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewS9Name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.OSScrewS9Name.Location = new System.Drawing.Point(359, 340);
            this.OSScrewS9Name.Name = "OSScrewS9Name";
            this.OSScrewS9Name.Size = new System.Drawing.Size(70, 11);
            this.OSScrewS9Name.TabIndex = 131;
            this.OSScrewS9Name.Text = "e";
            // 
            // OSScrewS8Unit
            // 
            this.OSScrewS8Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS8Unit.Location = new System.Drawing.Point(350, 359);
            this.OSScrewS8Unit.Name = "OSScrewS8Unit";
            this.OSScrewS8Unit.Size = new System.Drawing.Size(8, 13);
            this.OSScrewS8Unit.TabIndex = 130;
            this.OSScrewS8Unit.Tag = "UNIT8";
            this.OSScrewS8Unit.Text = "K";
            // 
            // OSScrewS8
            // 
            this.OSScrewS8.EditValue = "";
            this.OSScrewS8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS8.Location = new System.Drawing.Point(274, 354);
            this.OSScrewS8.Name = "OSScrewS8";
            this.OSScrewS8.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS8.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS8.Size = new System.Drawing.Size(70, 27);
            this.OSScrewS8.TabIndex = 129;
            this.OSScrewS8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OSScrewS8_KeyPress);
            this.OSScrewS8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OSScrew_MouseClick);
            this.OSScrewS8.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.TextEdit_MouseWheel);
            // 
            // OSScrewS8Name
            // 
            this.OSScrewS8Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS8Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.OSScrewS8Name.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.OSScrewS8Name.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.OSScrewS8Name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.OSScrewS8Name.Location = new System.Drawing.Point(190, 354);
            this.OSScrewS8Name.Name = "OSScrewS8Name";
            this.OSScrewS8Name.Size = new System.Drawing.Size(78, 41);
            this.OSScrewS8Name.TabIndex = 128;
            this.OSScrewS8Name.Text = "Перегрев на всасывании";
            // 
            // OSScrewS10Unit
            // 
            this.OSScrewS10Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS10Unit.Location = new System.Drawing.Point(294, 433);
            this.OSScrewS10Unit.Name = "OSScrewS10Unit";
            this.OSScrewS10Unit.Size = new System.Drawing.Size(15, 14);
            this.OSScrewS10Unit.TabIndex = 127;
            this.OSScrewS10Unit.Tag = "UNIT0";
            this.OSScrewS10Unit.Text = "℃";
            // 
            // OSScrewS10
            // 
            this.OSScrewS10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS10.Location = new System.Drawing.Point(218, 425);
            this.OSScrewS10.Name = "OSScrewS10";
            this.OSScrewS10.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS10.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS10.Size = new System.Drawing.Size(70, 27);
            this.OSScrewS10.TabIndex = 126;
            this.OSScrewS10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OSScrewS10_KeyPress);
            this.OSScrewS10.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OSScrew_MouseClick);
            this.OSScrewS10.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.TextEdit_MouseWheel);
            // 
            // OSScrewS10Name
            // 
            this.OSScrewS10Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS10Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewS10Name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.OSScrewS10Name.Location = new System.Drawing.Point(143, 432);
            this.OSScrewS10Name.Name = "OSScrewS10Name";
            this.OSScrewS10Name.Size = new System.Drawing.Size(70, 11);
            this.OSScrewS10Name.TabIndex = 125;
            this.OSScrewS10Name.Text = "1dsfslkfsdfsdfksfds";
            // 
            // OSScrewJ4Unit
            // 
            this.OSScrewJ4Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewJ4Unit.Location = new System.Drawing.Point(290, 457);
            this.OSScrewJ4Unit.Name = "OSScrewJ4Unit";
            this.OSScrewJ4Unit.Size = new System.Drawing.Size(32, 13);
            this.OSScrewJ4Unit.TabIndex = 124;
            this.OSScrewJ4Unit.Tag = "UNIT101";
            this.OSScrewJ4Unit.Text = "barA";
            // 
            // OSScrewJ4
            // 
            this.OSScrewJ4.Location = new System.Drawing.Point(218, 452);
            this.OSScrewJ4.Name = "OSScrewJ4";
            this.OSScrewJ4.Properties.Appearance.BackColor = System.Drawing.Color.Wheat;
            this.OSScrewJ4.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.OSScrewJ4.Properties.Appearance.Options.UseBackColor = true;
            this.OSScrewJ4.Properties.Appearance.Options.UseFont = true;
            this.OSScrewJ4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewJ4.Properties.ReadOnly = true;
            this.OSScrewJ4.Size = new System.Drawing.Size(70, 28);
            this.OSScrewJ4.TabIndex = 123;
            // 
            // OSScrewJ4Name
            // 
            this.OSScrewJ4Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewJ4Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewJ4Name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.OSScrewJ4Name.Location = new System.Drawing.Point(142, 457);
            this.OSScrewJ4Name.Name = "OSScrewJ4Name";
            this.OSScrewJ4Name.Size = new System.Drawing.Size(70, 11);
            this.OSScrewJ4Name.TabIndex = 122;
            this.OSScrewJ4Name.Text = "1";
            // 
            // OSScrewJ7Unit
            // 
            this.OSScrewJ7Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewJ7Unit.Location = new System.Drawing.Point(108, 437);
            this.OSScrewJ7Unit.Name = "OSScrewJ7Unit";
            this.OSScrewJ7Unit.Size = new System.Drawing.Size(0, 13);
            this.OSScrewJ7Unit.TabIndex = 121;
            // 
            // OSScrewJ7
            // 
            this.OSScrewJ7.Location = new System.Drawing.Point(15, 444);
            this.OSScrewJ7.Name = "OSScrewJ7";
            this.OSScrewJ7.Properties.Appearance.BackColor = System.Drawing.Color.Wheat;
            this.OSScrewJ7.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.OSScrewJ7.Properties.Appearance.Options.UseBackColor = true;
            this.OSScrewJ7.Properties.Appearance.Options.UseFont = true;
            this.OSScrewJ7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewJ7.Properties.ReadOnly = true;
            this.OSScrewJ7.Size = new System.Drawing.Size(83, 28);
            this.OSScrewJ7.TabIndex = 120;
            // 
            // OSScrewJ7Name
            // 
            this.OSScrewJ7Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewJ7Name.Location = new System.Drawing.Point(15, 427);
            this.OSScrewJ7Name.Name = "OSScrewJ7Name";
            this.OSScrewJ7Name.Size = new System.Drawing.Size(24, 13);
            this.OSScrewJ7Name.TabIndex = 119;
            this.OSScrewJ7Name.Text = "COP";
            // 
            // OSScrewJ6Unit
            // 
            this.OSScrewJ6Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewJ6Unit.Location = new System.Drawing.Point(104, 396);
            this.OSScrewJ6Unit.Name = "OSScrewJ6Unit";
            this.OSScrewJ6Unit.Size = new System.Drawing.Size(32, 13);
            this.OSScrewJ6Unit.TabIndex = 118;
            this.OSScrewJ6Unit.Tag = "UNIT5";
            this.OSScrewJ6Unit.Text = "kg/h";
            // 
            // OSScrewJ6
            // 
            this.OSScrewJ6.Location = new System.Drawing.Point(15, 392);
            this.OSScrewJ6.Name = "OSScrewJ6";
            this.OSScrewJ6.Properties.Appearance.BackColor = System.Drawing.Color.Wheat;
            this.OSScrewJ6.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.OSScrewJ6.Properties.Appearance.Options.UseBackColor = true;
            this.OSScrewJ6.Properties.Appearance.Options.UseFont = true;
            this.OSScrewJ6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewJ6.Properties.ReadOnly = true;
            this.OSScrewJ6.Size = new System.Drawing.Size(83, 28);
            this.OSScrewJ6.TabIndex = 117;
            // 
            // OSScrewJ5Unit
            // 
            this.OSScrewJ5Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewJ5Unit.Location = new System.Drawing.Point(487, 450);
            this.OSScrewJ5Unit.Name = "OSScrewJ5Unit";
            this.OSScrewJ5Unit.Size = new System.Drawing.Size(16, 13);
            this.OSScrewJ5Unit.TabIndex = 115;
            this.OSScrewJ5Unit.Tag = "UNIT2";
            this.OSScrewJ5Unit.Text = "KW";
            // 
            // OSScrewJ5
            // 
            this.OSScrewJ5.Location = new System.Drawing.Point(413, 444);
            this.OSScrewJ5.Name = "OSScrewJ5";
            this.OSScrewJ5.Properties.Appearance.BackColor = System.Drawing.Color.Wheat;
            this.OSScrewJ5.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.OSScrewJ5.Properties.Appearance.Options.UseBackColor = true;
            this.OSScrewJ5.Properties.Appearance.Options.UseFont = true;
            this.OSScrewJ5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewJ5.Properties.ReadOnly = true;
            this.OSScrewJ5.Size = new System.Drawing.Size(70, 28);
            this.OSScrewJ5.TabIndex = 114;
            // 
            // OSScrewJ5Name
            // 
            this.OSScrewJ5Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewJ5Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewJ5Name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.OSScrewJ5Name.Location = new System.Drawing.Point(335, 449);
            this.OSScrewJ5Name.Name = "OSScrewJ5Name";
            this.OSScrewJ5Name.Size = new System.Drawing.Size(70, 11);
            this.OSScrewJ5Name.TabIndex = 113;
            this.OSScrewJ5Name.Text = "1";
            // 
            // OSScrewS13Name
            // 
            this.OSScrewS13Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS13Name.Location = new System.Drawing.Point(16, 280);
            this.OSScrewS13Name.Name = "OSScrewS13Name";
            this.OSScrewS13Name.Size = new System.Drawing.Size(8, 13);
            this.OSScrewS13Name.TabIndex = 111;
            this.OSScrewS13Name.Text = "1";
            this.OSScrewS13Name.Click += new System.EventHandler(this.OSScrewS13Name_Click);
            // 
            // OSScrewS11Unit
            // 
            this.OSScrewS11Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS11Unit.Location = new System.Drawing.Point(136, 241);
            this.OSScrewS11Unit.Name = "OSScrewS11Unit";
            this.OSScrewS11Unit.Size = new System.Drawing.Size(24, 13);
            this.OSScrewS11Unit.TabIndex = 110;
            this.OSScrewS11Unit.Tag = "UNIT1";
            this.OSScrewS11Unit.Text = "bar";
            // 
            // OSScrewS11
            // 
            this.OSScrewS11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS11.Location = new System.Drawing.Point(64, 235);
            this.OSScrewS11.Name = "OSScrewS11";
            this.OSScrewS11.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS11.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS11.Size = new System.Drawing.Size(70, 27);
            this.OSScrewS11.TabIndex = 109;
            this.OSScrewS11.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OSScrewS11_KeyPress);
            this.OSScrewS11.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OSScrew_MouseClick);
            this.OSScrewS11.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.TextEdit_MouseWheel);
            // 
            // OSScrewS11Name
            // 
            this.OSScrewS11Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS11Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewS11Name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.OSScrewS11Name.Location = new System.Drawing.Point(4, 241);
            this.OSScrewS11Name.Name = "OSScrewS11Name";
            this.OSScrewS11Name.Size = new System.Drawing.Size(55, 11);
            this.OSScrewS11Name.TabIndex = 108;
            this.OSScrewS11Name.Text = "11";
            // 
            // OSScrewJ1Unit
            // 
            this.OSScrewJ1Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewJ1Unit.Location = new System.Drawing.Point(139, 177);
            this.OSScrewJ1Unit.Name = "OSScrewJ1Unit";
            this.OSScrewJ1Unit.Size = new System.Drawing.Size(16, 13);
            this.OSScrewJ1Unit.TabIndex = 107;
            this.OSScrewJ1Unit.Text = "KW";
            // 
            // OSScrewJ1
            // 
            this.OSScrewJ1.Location = new System.Drawing.Point(64, 170);
            this.OSScrewJ1.Name = "OSScrewJ1";
            this.OSScrewJ1.Properties.Appearance.BackColor = System.Drawing.Color.Wheat;
            this.OSScrewJ1.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.OSScrewJ1.Properties.Appearance.Options.UseBackColor = true;
            this.OSScrewJ1.Properties.Appearance.Options.UseFont = true;
            this.OSScrewJ1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewJ1.Properties.ReadOnly = true;
            this.OSScrewJ1.Size = new System.Drawing.Size(70, 28);
            this.OSScrewJ1.TabIndex = 106;
            // 
            // OSScrewJ1Name
            // 
            this.OSScrewJ1Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewJ1Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewJ1Name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.OSScrewJ1Name.Location = new System.Drawing.Point(3, 177);
            this.OSScrewJ1Name.Name = "OSScrewJ1Name";
            this.OSScrewJ1Name.Size = new System.Drawing.Size(55, 11);
            this.OSScrewJ1Name.TabIndex = 105;
            this.OSScrewJ1Name.Text = "1";
            // 
            // OSScrewJ3Unit
            // 
            this.OSScrewJ3Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewJ3Unit.Location = new System.Drawing.Point(822, 61);
            this.OSScrewJ3Unit.Name = "OSScrewJ3Unit";
            this.OSScrewJ3Unit.Size = new System.Drawing.Size(32, 13);
            this.OSScrewJ3Unit.TabIndex = 104;
            this.OSScrewJ3Unit.Tag = "UNIT101";
            this.OSScrewJ3Unit.Text = "barA";
            // 
            // OSScrewJ3
            // 
            this.OSScrewJ3.Location = new System.Drawing.Point(746, 55);
            this.OSScrewJ3.Name = "OSScrewJ3";
            this.OSScrewJ3.Properties.Appearance.BackColor = System.Drawing.Color.Wheat;
            this.OSScrewJ3.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.OSScrewJ3.Properties.Appearance.Options.UseBackColor = true;
            this.OSScrewJ3.Properties.Appearance.Options.UseFont = true;
            this.OSScrewJ3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewJ3.Properties.ReadOnly = true;
            this.OSScrewJ3.Size = new System.Drawing.Size(70, 28);
            this.OSScrewJ3.TabIndex = 103;
            // 
            // OSScrewJ3Name
            // 
            this.OSScrewJ3Name.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.OSScrewJ3Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewJ3Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewJ3Name.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.OSScrewJ3Name.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.OSScrewJ3Name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.OSScrewJ3Name.Location = new System.Drawing.Point(640, 57);
            this.OSScrewJ3Name.Name = "OSScrewJ3Name";
            this.OSScrewJ3Name.Size = new System.Drawing.Size(100, 21);
            this.OSScrewJ3Name.TabIndex = 102;
            this.OSScrewJ3Name.Text = "1";
            this.OSScrewJ3Name.Click += new System.EventHandler(this.OSScrewJ3Name_Click);
            // 
            // OSScrewS5Unit
            // 
            this.OSScrewS5Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS5Unit.Location = new System.Drawing.Point(821, 27);
            this.OSScrewS5Unit.Name = "OSScrewS5Unit";
            this.OSScrewS5Unit.Size = new System.Drawing.Size(15, 14);
            this.OSScrewS5Unit.TabIndex = 101;
            this.OSScrewS5Unit.Tag = "UNIT0";
            this.OSScrewS5Unit.Text = "℃";
            // 
            // OSScrewS5
            // 
            this.OSScrewS5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS5.Location = new System.Drawing.Point(745, 21);
            this.OSScrewS5.Name = "OSScrewS5";
            this.OSScrewS5.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS5.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS5.Size = new System.Drawing.Size(70, 27);
            this.OSScrewS5.TabIndex = 100;
            this.OSScrewS5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OSScrewS5_KeyPress);
            this.OSScrewS5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OSScrew_MouseClick);
            this.OSScrewS5.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.TextEdit_MouseWheel);
            // 
            // OSScrewS5Name
            // 
            this.OSScrewS5Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS5Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewS5Name.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.OSScrewS5Name.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.OSScrewS5Name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.OSScrewS5Name.Location = new System.Drawing.Point(675, 23);
            this.OSScrewS5Name.Name = "OSScrewS5Name";
            this.OSScrewS5Name.Size = new System.Drawing.Size(65, 29);
            this.OSScrewS5Name.TabIndex = 99;
            this.OSScrewS5Name.Text = "S5";
            // 
            // OSScrewS12
            // 
            this.OSScrewS12.EditValue = "45";
            this.OSScrewS12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS12.Location = new System.Drawing.Point(225, 210);
            this.OSScrewS12.Name = "OSScrewS12";
            this.OSScrewS12.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS12.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS12.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS12.Size = new System.Drawing.Size(70, 27);
            this.OSScrewS12.TabIndex = 97;
            this.OSScrewS12.Visible = false;
            this.OSScrewS12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OSScrewS12_KeyPress);
            this.OSScrewS12.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OSScrew_MouseClick);
            this.OSScrewS12.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.TextEdit_MouseWheel);
            // 
            // OSScrewS12Name
            // 
            this.OSScrewS12Name.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.OSScrewS12Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS12Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.OSScrewS12Name.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.OSScrewS12Name.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.OSScrewS12Name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.OSScrewS12Name.Location = new System.Drawing.Point(226, 174);
            this.OSScrewS12Name.Name = "OSScrewS12Name";
            this.OSScrewS12Name.Size = new System.Drawing.Size(95, 34);
            this.OSScrewS12Name.TabIndex = 96;
            this.OSScrewS12Name.Text = "1";
            this.OSScrewS12Name.Visible = false;
            // 
            // OSScrewlblPart5
            // 
            this.OSScrewlblPart5.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewlblPart5.Location = new System.Drawing.Point(402, 215);
            this.OSScrewlblPart5.Name = "OSScrewlblPart5";
            this.OSScrewlblPart5.Size = new System.Drawing.Size(8, 13);
            this.OSScrewlblPart5.TabIndex = 95;
            this.OSScrewlblPart5.Text = "1";
            // 
            // OSScrewlblPart10
            // 
            this.OSScrewlblPart10.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.OSScrewlblPart10.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewlblPart10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewlblPart10.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.OSScrewlblPart10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.OSScrewlblPart10.Location = new System.Drawing.Point(328, 139);
            this.OSScrewlblPart10.Name = "OSScrewlblPart10";
            this.OSScrewlblPart10.Size = new System.Drawing.Size(77, 31);
            this.OSScrewlblPart10.TabIndex = 94;
            this.OSScrewlblPart10.Text = "1";
            // 
            // OSScrewlblPart2
            // 
            this.OSScrewlblPart2.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewlblPart2.Location = new System.Drawing.Point(235, 170);
            this.OSScrewlblPart2.Name = "OSScrewlblPart2";
            this.OSScrewlblPart2.Size = new System.Drawing.Size(8, 13);
            this.OSScrewlblPart2.TabIndex = 93;
            this.OSScrewlblPart2.Text = "1";
            // 
            // OSScrewlblPart1
            // 
            this.OSScrewlblPart1.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewlblPart1.Location = new System.Drawing.Point(82, 139);
            this.OSScrewlblPart1.Name = "OSScrewlblPart1";
            this.OSScrewlblPart1.Size = new System.Drawing.Size(8, 13);
            this.OSScrewlblPart1.TabIndex = 91;
            this.OSScrewlblPart1.Text = "1";
            // 
            // OSScrewS4Unit
            // 
            this.OSScrewS4Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS4Unit.Location = new System.Drawing.Point(629, 27);
            this.OSScrewS4Unit.Name = "OSScrewS4Unit";
            this.OSScrewS4Unit.Size = new System.Drawing.Size(24, 13);
            this.OSScrewS4Unit.TabIndex = 70;
            this.OSScrewS4Unit.Tag = "UNIT1";
            this.OSScrewS4Unit.Text = "bar";
            // 
            // OSScrewS4
            // 
            this.OSScrewS4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS4.Location = new System.Drawing.Point(556, 22);
            this.OSScrewS4.Name = "OSScrewS4";
            this.OSScrewS4.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS4.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS4.Size = new System.Drawing.Size(70, 27);
            this.OSScrewS4.TabIndex = 89;
            this.OSScrewS4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OSScrewS4_KeyPress);
            this.OSScrewS4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OSScrew_MouseClick);
            this.OSScrewS4.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.TextEdit_MouseWheel);
            // 
            // OSScrewS4Name
            // 
            this.OSScrewS4Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS4Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewS4Name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.OSScrewS4Name.Location = new System.Drawing.Point(480, 27);
            this.OSScrewS4Name.Name = "OSScrewS4Name";
            this.OSScrewS4Name.Size = new System.Drawing.Size(70, 11);
            this.OSScrewS4Name.TabIndex = 88;
            this.OSScrewS4Name.Text = "1";
            // 
            // OSScrewJ2Unit
            // 
            this.OSScrewJ2Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewJ2Unit.Location = new System.Drawing.Point(431, 86);
            this.OSScrewJ2Unit.Name = "OSScrewJ2Unit";
            this.OSScrewJ2Unit.Size = new System.Drawing.Size(15, 14);
            this.OSScrewJ2Unit.TabIndex = 87;
            this.OSScrewJ2Unit.Tag = "UNIT0";
            this.OSScrewJ2Unit.Text = "℃";
            // 
            // OSScrewJ2
            // 
            this.OSScrewJ2.Location = new System.Drawing.Point(356, 81);
            this.OSScrewJ2.Name = "OSScrewJ2";
            this.OSScrewJ2.Properties.Appearance.BackColor = System.Drawing.Color.Wheat;
            this.OSScrewJ2.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.OSScrewJ2.Properties.Appearance.Options.UseBackColor = true;
            this.OSScrewJ2.Properties.Appearance.Options.UseFont = true;
            this.OSScrewJ2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewJ2.Properties.ReadOnly = true;
            this.OSScrewJ2.Size = new System.Drawing.Size(70, 28);
            this.OSScrewJ2.TabIndex = 86;
            // 
            // OSScrewJ2Name
            // 
            this.OSScrewJ2Name.Appearance.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewJ2Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewJ2Name.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.OSScrewJ2Name.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.OSScrewJ2Name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.OSScrewJ2Name.Location = new System.Drawing.Point(260, 84);
            this.OSScrewJ2Name.Name = "OSScrewJ2Name";
            this.OSScrewJ2Name.Size = new System.Drawing.Size(89, 25);
            this.OSScrewJ2Name.TabIndex = 85;
            this.OSScrewJ2Name.Text = "J2-температура нагнетания";
            // 
            // OSScrewS3Unit
            // 
            this.OSScrewS3Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS3Unit.Location = new System.Drawing.Point(100, 86);
            this.OSScrewS3Unit.Name = "OSScrewS3Unit";
            this.OSScrewS3Unit.Size = new System.Drawing.Size(8, 13);
            this.OSScrewS3Unit.TabIndex = 84;
            this.OSScrewS3Unit.Text = "%";
            this.OSScrewS3Unit.Visible = false;
            // 
            // OSScrewS3
            // 
            this.OSScrewS3.EditValue = "100";
            this.OSScrewS3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS3.Location = new System.Drawing.Point(24, 81);
            this.OSScrewS3.Name = "OSScrewS3";
            this.OSScrewS3.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS3.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS3.Size = new System.Drawing.Size(70, 27);
            this.OSScrewS3.TabIndex = 83;
            this.OSScrewS3.Visible = false;
            this.OSScrewS3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OSScrewS3_KeyPress);
            this.OSScrewS3.Leave += new System.EventHandler(this.OSScrewS3_Leave);
            this.OSScrewS3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OSScrew_MouseClick);
            this.OSScrewS3.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.TextEdit_MouseWheel);
            // 
            // OSScrewS2Unit
            // 
            this.OSScrewS2Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS2Unit.Location = new System.Drawing.Point(100, 60);
            this.OSScrewS2Unit.Name = "OSScrewS2Unit";
            this.OSScrewS2Unit.Size = new System.Drawing.Size(24, 13);
            this.OSScrewS2Unit.TabIndex = 70;
            this.OSScrewS2Unit.Text = "rpm";
            this.OSScrewS2Unit.Visible = false;
            // 
            // OSScrewS2
            // 
            this.OSScrewS2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS2.Location = new System.Drawing.Point(24, 55);
            this.OSScrewS2.Name = "OSScrewS2";
            this.OSScrewS2.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS2.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS2.Size = new System.Drawing.Size(70, 27);
            this.OSScrewS2.TabIndex = 81;
            this.OSScrewS2.Visible = false;
            this.OSScrewS2.EditValueChanged += new System.EventHandler(this.OSScrewS2_EditValueChanged);
            this.OSScrewS2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OSScrewS2_KeyPress);
            this.OSScrewS2.Leave += new System.EventHandler(this.OSScrewS2_Leave);
            this.OSScrewS2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OSScrew_MouseClick);
            this.OSScrewS2.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.TextEdit_MouseWheel);
            // 
            // OSScrewS3Name
            // 
            this.OSScrewS3Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS3Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewS3Name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.OSScrewS3Name.Location = new System.Drawing.Point(-51, 86);
            this.OSScrewS3Name.Name = "OSScrewS3Name";
            this.OSScrewS3Name.Size = new System.Drawing.Size(70, 11);
            this.OSScrewS3Name.TabIndex = 80;
            this.OSScrewS3Name.Text = "1";
            this.OSScrewS3Name.Visible = false;
            // 
            // OSScrewS2Name
            // 
            this.OSScrewS2Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS2Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewS2Name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.OSScrewS2Name.Location = new System.Drawing.Point(-51, 60);
            this.OSScrewS2Name.Name = "OSScrewS2Name";
            this.OSScrewS2Name.Size = new System.Drawing.Size(70, 11);
            this.OSScrewS2Name.TabIndex = 79;
            this.OSScrewS2Name.Text = "1";
            this.OSScrewS2Name.Visible = false;
            // 
            // OSScrewS12Unit
            // 
            this.OSScrewS12Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS12Unit.Location = new System.Drawing.Point(300, 218);
            this.OSScrewS12Unit.Name = "OSScrewS12Unit";
            this.OSScrewS12Unit.Size = new System.Drawing.Size(15, 14);
            this.OSScrewS12Unit.TabIndex = 141;
            this.OSScrewS12Unit.Tag = "UNIT0";
            this.OSScrewS12Unit.Text = "℃";
            this.OSScrewS12Unit.Visible = false;
            // 
            // OSScrewJ6Name
            // 
            this.OSScrewJ6Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewJ6Name.Location = new System.Drawing.Point(16, 372);
            this.OSScrewJ6Name.Name = "OSScrewJ6Name";
            this.OSScrewJ6Name.Size = new System.Drawing.Size(8, 13);
            this.OSScrewJ6Name.TabIndex = 143;
            this.OSScrewJ6Name.Text = "1";
            // 
            // OSScrewS13
            // 
            this.OSScrewS13.Location = new System.Drawing.Point(16, 297);
            this.OSScrewS13.Name = "OSScrewS13";
            this.OSScrewS13.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.OSScrewS13.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS13.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS13.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OSScrewS13.Properties.Items.AddRange(new object[] { "sws", "hh" });
            this.OSScrewS13.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.OSScrewS13.Size = new System.Drawing.Size(118, 24);
            this.OSScrewS13.TabIndex = 144;
            this.OSScrewS13.SelectedIndexChanged += new System.EventHandler(this.OSScrewS13_SelectedIndexChanged);
            this.OSScrewS13.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.TextEdit_MouseWheel);
            // 
            // OSScrewS14Name
            // 
            this.OSScrewS14Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS14Name.Location = new System.Drawing.Point(209, 485);
            this.OSScrewS14Name.Name = "OSScrewS14Name";
            this.OSScrewS14Name.Size = new System.Drawing.Size(8, 13);
            this.OSScrewS14Name.TabIndex = 145;
            this.OSScrewS14Name.Text = "w";
            this.OSScrewS14Name.Visible = false;
            // 
            // OSScrewS14Unit
            // 
            this.OSScrewS14Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS14Unit.Location = new System.Drawing.Point(286, 506);
            this.OSScrewS14Unit.Name = "OSScrewS14Unit";
            this.OSScrewS14Unit.Size = new System.Drawing.Size(8, 13);
            this.OSScrewS14Unit.TabIndex = 162;
            this.OSScrewS14Unit.Tag = "UNIT8";
            this.OSScrewS14Unit.Text = "K";
            this.OSScrewS14Unit.Visible = false;
            // 
            // OSScrewS14
            // 
            this.OSScrewS14.EditValue = "0.0";
            this.OSScrewS14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS14.Location = new System.Drawing.Point(209, 501);
            this.OSScrewS14.Name = "OSScrewS14";
            this.OSScrewS14.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS14.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS14.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS14.Size = new System.Drawing.Size(70, 27);
            this.OSScrewS14.TabIndex = 161;
            this.OSScrewS14.Visible = false;
            this.OSScrewS14.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OSScrewS14_KeyPress);
            this.OSScrewS14.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OSScrew_MouseClick);
            this.OSScrewS14.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.TextEdit_MouseWheel);
            // 
            // OSScrewJ9
            // 
            this.OSScrewJ9.Location = new System.Drawing.Point(459, 295);
            this.OSScrewJ9.Name = "OSScrewJ9";
            this.OSScrewJ9.Properties.Appearance.BackColor = System.Drawing.Color.Wheat;
            this.OSScrewJ9.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.OSScrewJ9.Properties.Appearance.Options.UseBackColor = true;
            this.OSScrewJ9.Properties.Appearance.Options.UseFont = true;
            this.OSScrewJ9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewJ9.Properties.ReadOnly = true;
            this.OSScrewJ9.Size = new System.Drawing.Size(70, 28);
            this.OSScrewJ9.TabIndex = 167;
            this.OSScrewJ9.Visible = false;
            // 
            // OSScrewJ9Unit
            // 
            this.OSScrewJ9Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewJ9Unit.Location = new System.Drawing.Point(533, 300);
            this.OSScrewJ9Unit.Name = "OSScrewJ9Unit";
            this.OSScrewJ9Unit.Size = new System.Drawing.Size(32, 13);
            this.OSScrewJ9Unit.TabIndex = 166;
            this.OSScrewJ9Unit.Tag = "UNIT5";
            this.OSScrewJ9Unit.Text = "kg/h";
            this.OSScrewJ9Unit.Visible = false;
            // 
            // OSScrewJ8
            // 
            this.OSScrewJ8.Location = new System.Drawing.Point(459, 270);
            this.OSScrewJ8.Name = "OSScrewJ8";
            this.OSScrewJ8.Properties.Appearance.BackColor = System.Drawing.Color.Wheat;
            this.OSScrewJ8.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.OSScrewJ8.Properties.Appearance.Options.UseBackColor = true;
            this.OSScrewJ8.Properties.Appearance.Options.UseFont = true;
            this.OSScrewJ8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewJ8.Properties.ReadOnly = true;
            this.OSScrewJ8.Size = new System.Drawing.Size(70, 28);
            this.OSScrewJ8.TabIndex = 165;
            this.OSScrewJ8.Visible = false;
            // 
            // OSScrewJ8Unit
            // 
            this.OSScrewJ8Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewJ8Unit.Location = new System.Drawing.Point(533, 275);
            this.OSScrewJ8Unit.Name = "OSScrewJ8Unit";
            this.OSScrewJ8Unit.Size = new System.Drawing.Size(15, 14);
            this.OSScrewJ8Unit.TabIndex = 164;
            this.OSScrewJ8Unit.Tag = "UNIT0";
            this.OSScrewJ8Unit.Text = "℃";
            this.OSScrewJ8Unit.Visible = false;
            // 
            // OSScrewJ8Name
            // 
            this.OSScrewJ8Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewJ8Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewJ8Name.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.OSScrewJ8Name.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.OSScrewJ8Name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.OSScrewJ8Name.Location = new System.Drawing.Point(362, 268);
            this.OSScrewJ8Name.Name = "OSScrewJ8Name";
            this.OSScrewJ8Name.Size = new System.Drawing.Size(90, 23);
            this.OSScrewJ8Name.TabIndex = 168;
            this.OSScrewJ8Name.Text = "e";
            this.OSScrewJ8Name.Visible = false;
            // 
            // OSScrewJ9Name
            // 
            this.OSScrewJ9Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewJ9Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewJ9Name.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.OSScrewJ9Name.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.OSScrewJ9Name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.OSScrewJ9Name.Location = new System.Drawing.Point(362, 297);
            this.OSScrewJ9Name.Name = "OSScrewJ9Name";
            this.OSScrewJ9Name.Size = new System.Drawing.Size(90, 22);
            this.OSScrewJ9Name.TabIndex = 169;
            this.OSScrewJ9Name.Text = "wwdsfsdfsdfsdf";
            this.OSScrewJ9Name.Visible = false;
            // 
            // OSScrewS15Unit
            // 
            this.OSScrewS15Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS15Unit.Location = new System.Drawing.Point(640, 393);
            this.OSScrewS15Unit.Name = "OSScrewS15Unit";
            this.OSScrewS15Unit.Size = new System.Drawing.Size(8, 13);
            this.OSScrewS15Unit.TabIndex = 171;
            this.OSScrewS15Unit.Tag = "UNIT8";
            this.OSScrewS15Unit.Text = "K";
            this.OSScrewS15Unit.Visible = false;
            // 
            // OSScrewS15
            // 
            this.OSScrewS15.EditValue = "0.0";
            this.OSScrewS15.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS15.Location = new System.Drawing.Point(564, 389);
            this.OSScrewS15.Name = "OSScrewS15";
            this.OSScrewS15.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS15.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS15.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS15.Size = new System.Drawing.Size(70, 27);
            this.OSScrewS15.TabIndex = 170;
            this.OSScrewS15.Visible = false;
            this.OSScrewS15.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OSScrewS15_KeyPress);
            this.OSScrewS15.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OSScrew_MouseClick);
            this.OSScrewS15.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.TextEdit_MouseWheel);
            // 
            // OSScrewS15Name
            // 
            this.OSScrewS15Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS15Name.Location = new System.Drawing.Point(564, 372);
            this.OSScrewS15Name.Name = "OSScrewS15Name";
            this.OSScrewS15Name.Size = new System.Drawing.Size(16, 13);
            this.OSScrewS15Name.TabIndex = 172;
            this.OSScrewS15Name.Text = "11";
            this.OSScrewS15Name.Visible = false;
            // 
            // OSScrewlblPart7
            // 
            this.OSScrewlblPart7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.OSScrewlblPart7.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewlblPart7.Location = new System.Drawing.Point(569, 349);
            this.OSScrewlblPart7.Name = "OSScrewlblPart7";
            this.OSScrewlblPart7.Size = new System.Drawing.Size(16, 13);
            this.OSScrewlblPart7.TabIndex = 173;
            this.OSScrewlblPart7.Text = "11";
            this.OSScrewlblPart7.Visible = false;
            // 
            // OSScrewS31Unit
            // 
            this.OSScrewS31Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS31Unit.Location = new System.Drawing.Point(284, 86);
            this.OSScrewS31Unit.Name = "OSScrewS31Unit";
            this.OSScrewS31Unit.Size = new System.Drawing.Size(8, 13);
            this.OSScrewS31Unit.TabIndex = 175;
            this.OSScrewS31Unit.Text = "%";
            this.OSScrewS31Unit.Visible = false;
            // 
            // OSScrewS31
            // 
            this.OSScrewS31.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS31.Location = new System.Drawing.Point(142, 81);
            this.OSScrewS31.Name = "OSScrewS31";
            this.OSScrewS31.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS31.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS31.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS31.Size = new System.Drawing.Size(70, 27);
            this.OSScrewS31.TabIndex = 174;
            this.OSScrewS31.Visible = false;
            this.OSScrewS31.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.TextEdit_MouseWheel);
            // 
            // comOSScrewS2
            // 
            this.comOSScrewS2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.comOSScrewS2.Location = new System.Drawing.Point(127, 60);
            this.comOSScrewS2.Name = "comOSScrewS2";
            this.comOSScrewS2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comOSScrewS2.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comOSScrewS2.Properties.Appearance.Options.UseFont = true;
            this.comOSScrewS2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comOSScrewS2.Properties.Items.AddRange(new object[] { "sws", "hh" });
            this.comOSScrewS2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comOSScrewS2.Size = new System.Drawing.Size(70, 24);
            this.comOSScrewS2.TabIndex = 176;
            this.comOSScrewS2.Visible = false;
            this.comOSScrewS2.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.TextEdit_MouseWheel);
            // 
            // OSSTips
            // 
            this.OSSTips.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSSTips.Appearance.ForeColor = System.Drawing.Color.Tomato;
            this.OSSTips.Location = new System.Drawing.Point(14, 505);
            this.OSSTips.Name = "OSSTips";
            this.OSSTips.Size = new System.Drawing.Size(195, 20);
            this.OSSTips.TabIndex = 177;
            this.OSSTips.Text = "本软件所计算数据仅供参考！";
            // 
            // OSScrewS31Front
            // 
            this.OSScrewS31Front.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS31Front.Location = new System.Drawing.Point(113, 86);
            this.OSScrewS31Front.Name = "OSScrewS31Front";
            this.OSScrewS31Front.Size = new System.Drawing.Size(32, 13);
            this.OSScrewS31Front.TabIndex = 84;
            this.OSScrewS31Front.Text = "2nd:";
            this.OSScrewS31Front.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.rtbAlarm);
            this.groupBox1.Location = new System.Drawing.Point(374, 466);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(290, 68);
            this.groupBox1.TabIndex = 178;
            this.groupBox1.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ValdeVel.Properties.Resources.PowerMarkersTrace;
            this.pictureBox1.Location = new System.Drawing.Point(4, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(21, 23);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 179;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // rtbAlarm
            // 
            this.rtbAlarm.BackColor = System.Drawing.SystemColors.Menu;
            this.rtbAlarm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbAlarm.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtbAlarm.ForeColor = System.Drawing.Color.Lime;
            this.rtbAlarm.Location = new System.Drawing.Point(27, 11);
            this.rtbAlarm.Name = "rtbAlarm";
            this.rtbAlarm.ReadOnly = true;
            this.rtbAlarm.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtbAlarm.Size = new System.Drawing.Size(225, 52);
            this.rtbAlarm.TabIndex = 0;
            this.rtbAlarm.Text = "告警信息";
            // 
            // OSScrewJ1Name1
            // 
            this.OSScrewJ1Name1.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewJ1Name1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewJ1Name1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.OSScrewJ1Name1.Location = new System.Drawing.Point(4, 177);
            this.OSScrewJ1Name1.Name = "OSScrewJ1Name1";
            this.OSScrewJ1Name1.Size = new System.Drawing.Size(55, 11);
            this.OSScrewJ1Name1.TabIndex = 179;
            this.OSScrewJ1Name1.Text = "1";
            // 
            // OSScrewS33Name
            // 
            this.OSScrewS33Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS33Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewS33Name.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.OSScrewS33Name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.OSScrewS33Name.Location = new System.Drawing.Point(504, 90);
            this.OSScrewS33Name.Name = "OSScrewS33Name";
            this.OSScrewS33Name.Size = new System.Drawing.Size(135, 24);
            this.OSScrewS33Name.TabIndex = 99;
            this.OSScrewS33Name.Text = "S3-排气压力";
            // 
            // OSScrewS33
            // 
            this.OSScrewS33.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS33.Location = new System.Drawing.Point(645, 94);
            this.OSScrewS33.Name = "OSScrewS33";
            this.OSScrewS33.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS33.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS33.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS33.Size = new System.Drawing.Size(70, 27);
            this.OSScrewS33.TabIndex = 100;
            this.OSScrewS33.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OSScrewS5_KeyPress);
            this.OSScrewS33.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OSScrew_MouseClick);
            this.OSScrewS33.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.TextEdit_MouseWheel);
            // 
            // OSScrewS33Unit
            // 
            this.OSScrewS33Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS33Unit.Location = new System.Drawing.Point(721, 100);
            this.OSScrewS33Unit.Name = "OSScrewS33Unit";
            this.OSScrewS33Unit.Size = new System.Drawing.Size(32, 13);
            this.OSScrewS33Unit.TabIndex = 101;
            this.OSScrewS33Unit.Tag = "UNIT101";
            this.OSScrewS33Unit.Text = "barA";
            // 
            // OSScrewS44Name
            // 
            this.OSScrewS44Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS44Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.OSScrewS44Name.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.OSScrewS44Name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.OSScrewS44Name.Location = new System.Drawing.Point(596, 228);
            this.OSScrewS44Name.Name = "OSScrewS44Name";
            this.OSScrewS44Name.Size = new System.Drawing.Size(197, 27);
            this.OSScrewS44Name.TabIndex = 136;
            this.OSScrewS44Name.Text = "S44气体冷却器出口温度";
            // 
            // OSScrewS44
            // 
            this.OSScrewS44.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS44.Location = new System.Drawing.Point(593, 259);
            this.OSScrewS44.Name = "OSScrewS44";
            this.OSScrewS44.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS44.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS44.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS44.Size = new System.Drawing.Size(70, 27);
            this.OSScrewS44.TabIndex = 137;
            this.OSScrewS44.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OSScrewS6_KeyPress);
            this.OSScrewS44.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OSScrew_MouseClick);
            this.OSScrewS44.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.TextEdit_MouseWheel);
            // 
            // OSScrewS20Name
            // 
            this.OSScrewS20Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS20Name.Location = new System.Drawing.Point(16, 325);
            this.OSScrewS20Name.Name = "OSScrewS20Name";
            this.OSScrewS20Name.Size = new System.Drawing.Size(60, 14);
            this.OSScrewS20Name.TabIndex = 111;
            this.OSScrewS20Name.Text = "运行模式";
            // 
            // OSScrewS20
            // 
            this.OSScrewS20.EditValue = "亚临界";
            this.OSScrewS20.Location = new System.Drawing.Point(16, 342);
            this.OSScrewS20.Name = "OSScrewS20";
            this.OSScrewS20.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.OSScrewS20.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS20.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS20.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OSScrewS20.Properties.Items.AddRange(new object[] { "亚临界", "超临界" });
            this.OSScrewS20.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.OSScrewS20.Size = new System.Drawing.Size(141, 24);
            this.OSScrewS20.TabIndex = 180;
            this.OSScrewS20.SelectedIndexChanged += new System.EventHandler(this.OSScrewS20_SelectedIndexChanged);
            // 
            // picBaseMap1
            // 
            this.picBaseMap1.BackColor = System.Drawing.SystemColors.Control;
            this.picBaseMap1.Image = global::ValdeVel.Properties.Resources.SPT超临界;
            this.picBaseMap1.Location = new System.Drawing.Point(-20, -189);
            this.picBaseMap1.Name = "picBaseMap1";
            this.picBaseMap1.Size = new System.Drawing.Size(923, 885);
            this.picBaseMap1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBaseMap1.TabIndex = 92;
            this.picBaseMap1.TabStop = false;
            this.picBaseMap1.Click += new System.EventHandler(this.picBaseMap1_Click);
            // 
            // OSScrewS161
            // 
            this.OSScrewS161.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS161.Location = new System.Drawing.Point(379, 8);
            this.OSScrewS161.Name = "OSScrewS161";
            this.OSScrewS161.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.OSScrewS161.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS161.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS161.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OSScrewS161.Properties.Items.AddRange(new object[] { "自动", "温度" });
            this.OSScrewS161.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.OSScrewS161.Size = new System.Drawing.Size(95, 24);
            this.OSScrewS161.TabIndex = 176;
            this.OSScrewS161.SelectedIndexChanged += new System.EventHandler(this.OSScrewS161_SelectedIndexChanged);
            this.OSScrewS161.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.TextEdit_MouseWheel);
            // 
            // OSScrewS16
            // 
            this.OSScrewS16.EditValue = "0.0";
            this.OSScrewS16.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS16.Location = new System.Drawing.Point(480, 7);
            this.OSScrewS16.Name = "OSScrewS16";
            this.OSScrewS16.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS16.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS16.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS16.Size = new System.Drawing.Size(46, 27);
            this.OSScrewS16.TabIndex = 100;
            this.OSScrewS16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OSScrewS5_KeyPress);
            this.OSScrewS16.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OSScrew_MouseClick);
            this.OSScrewS16.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.TextEdit_MouseWheel);
            // 
            // OSScrewS16Unit
            // 
            this.OSScrewS16Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS16Unit.Location = new System.Drawing.Point(532, 13);
            this.OSScrewS16Unit.Name = "OSScrewS16Unit";
            this.OSScrewS16Unit.Size = new System.Drawing.Size(15, 14);
            this.OSScrewS16Unit.TabIndex = 101;
            this.OSScrewS16Unit.Tag = "UNIT0";
            this.OSScrewS16Unit.Text = "℃";
            // 
            // OSScrewlblPart16
            // 
            this.OSScrewlblPart16.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewlblPart16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewlblPart16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.OSScrewlblPart16.Location = new System.Drawing.Point(284, 11);
            this.OSScrewlblPart16.Name = "OSScrewlblPart16";
            this.OSScrewlblPart16.Size = new System.Drawing.Size(89, 15);
            this.OSScrewlblPart16.TabIndex = 99;
            this.OSScrewlblPart16.Text = "P16-油冷却";
            // 
            // OSScrewJ29Unit
            // 
            this.OSScrewJ29Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewJ29Unit.Location = new System.Drawing.Point(384, 256);
            this.OSScrewJ29Unit.Name = "OSScrewJ29Unit";
            this.OSScrewJ29Unit.Size = new System.Drawing.Size(16, 13);
            this.OSScrewJ29Unit.TabIndex = 183;
            this.OSScrewJ29Unit.Tag = "UNIT2";
            this.OSScrewJ29Unit.Text = "kw";
            // 
            // OSScrewJ29
            // 
            this.OSScrewJ29.Location = new System.Drawing.Point(308, 250);
            this.OSScrewJ29.Name = "OSScrewJ29";
            this.OSScrewJ29.Properties.Appearance.BackColor = System.Drawing.Color.Wheat;
            this.OSScrewJ29.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.OSScrewJ29.Properties.Appearance.Options.UseBackColor = true;
            this.OSScrewJ29.Properties.Appearance.Options.UseFont = true;
            this.OSScrewJ29.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewJ29.Properties.ReadOnly = true;
            this.OSScrewJ29.Size = new System.Drawing.Size(70, 28);
            this.OSScrewJ29.TabIndex = 182;
            // 
            // OSScrewJ29Name
            // 
            this.OSScrewJ29Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewJ29Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewJ29Name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.OSScrewJ29Name.Location = new System.Drawing.Point(178, 256);
            this.OSScrewJ29Name.Name = "OSScrewJ29Name";
            this.OSScrewJ29Name.Size = new System.Drawing.Size(124, 11);
            this.OSScrewJ29Name.TabIndex = 181;
            this.OSScrewJ29Name.Text = "J29";
            // 
            // OSScrewS44Unit
            // 
            this.OSScrewS44Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS44Unit.Location = new System.Drawing.Point(618, 288);
            this.OSScrewS44Unit.Name = "OSScrewS44Unit";
            this.OSScrewS44Unit.Size = new System.Drawing.Size(15, 14);
            this.OSScrewS44Unit.TabIndex = 138;
            this.OSScrewS44Unit.Tag = "UNIT0";
            this.OSScrewS44Unit.Text = "℃";
            // 
            // OSScrewJ42Name
            // 
            this.OSScrewJ42Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewJ42Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewJ42Name.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.OSScrewJ42Name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.OSScrewJ42Name.Location = new System.Drawing.Point(500, 121);
            this.OSScrewJ42Name.Name = "OSScrewJ42Name";
            this.OSScrewJ42Name.Size = new System.Drawing.Size(141, 25);
            this.OSScrewJ42Name.TabIndex = 99;
            this.OSScrewJ42Name.Text = "J42Optimal Pressure";
            // 
            // OSScrewJ42
            // 
            this.OSScrewJ42.Location = new System.Drawing.Point(645, 122);
            this.OSScrewJ42.Name = "OSScrewJ42";
            this.OSScrewJ42.Properties.Appearance.BackColor = System.Drawing.Color.Wheat;
            this.OSScrewJ42.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.OSScrewJ42.Properties.Appearance.Options.UseBackColor = true;
            this.OSScrewJ42.Properties.Appearance.Options.UseFont = true;
            this.OSScrewJ42.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewJ42.Properties.ReadOnly = true;
            this.OSScrewJ42.Size = new System.Drawing.Size(70, 28);
            this.OSScrewJ42.TabIndex = 103;
            // 
            // OSScrewJ42Unit
            // 
            this.OSScrewJ42Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewJ42Unit.Location = new System.Drawing.Point(721, 128);
            this.OSScrewJ42Unit.Name = "OSScrewJ42Unit";
            this.OSScrewJ42Unit.Size = new System.Drawing.Size(32, 13);
            this.OSScrewJ42Unit.TabIndex = 104;
            this.OSScrewJ42Unit.Tag = "UNIT101";
            this.OSScrewJ42Unit.Text = "barA";
            // 
            // OSScrewS18Name
            // 
            this.OSScrewS18Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS18Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewS18Name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.OSScrewS18Name.Location = new System.Drawing.Point(12, 10);
            this.OSScrewS18Name.Name = "OSScrewS18Name";
            this.OSScrewS18Name.Size = new System.Drawing.Size(125, 15);
            this.OSScrewS18Name.TabIndex = 80;
            this.OSScrewS18Name.Text = "1";
            // 
            // comOSScrewS18
            // 
            this.comOSScrewS18.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.comOSScrewS18.Location = new System.Drawing.Point(143, 4);
            this.comOSScrewS18.Name = "comOSScrewS18";
            this.comOSScrewS18.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comOSScrewS18.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comOSScrewS18.Properties.Appearance.Options.UseFont = true;
            this.comOSScrewS18.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comOSScrewS18.Properties.Items.AddRange(new object[] { "sws", "hh" });
            this.comOSScrewS18.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comOSScrewS18.Size = new System.Drawing.Size(70, 24);
            this.comOSScrewS18.TabIndex = 176;
            this.comOSScrewS18.SelectedIndexChanged += new System.EventHandler(this.comOSScrewS18_SelectedIndexChanged);
            this.comOSScrewS18.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.TextEdit_MouseWheel);
            // 
            // OSScrewS18Unit
            // 
            this.OSScrewS18Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS18Unit.Location = new System.Drawing.Point(217, 7);
            this.OSScrewS18Unit.Name = "OSScrewS18Unit";
            this.OSScrewS18Unit.Size = new System.Drawing.Size(16, 13);
            this.OSScrewS18Unit.TabIndex = 70;
            this.OSScrewS18Unit.Text = "HZ";
            // 
            // OSScrewS19Name
            // 
            this.OSScrewS19Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS19Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewS19Name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.OSScrewS19Name.Location = new System.Drawing.Point(12, 31);
            this.OSScrewS19Name.Name = "OSScrewS19Name";
            this.OSScrewS19Name.Size = new System.Drawing.Size(125, 15);
            this.OSScrewS19Name.TabIndex = 80;
            this.OSScrewS19Name.Text = "1";
            // 
            // OSScrewS19Unit
            // 
            this.OSScrewS19Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS19Unit.Location = new System.Drawing.Point(220, 32);
            this.OSScrewS19Unit.Name = "OSScrewS19Unit";
            this.OSScrewS19Unit.Size = new System.Drawing.Size(8, 13);
            this.OSScrewS19Unit.TabIndex = 70;
            this.OSScrewS19Unit.Text = "V";
            // 
            // comOSScrewS19
            // 
            this.comOSScrewS19.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.comOSScrewS19.Location = new System.Drawing.Point(143, 29);
            this.comOSScrewS19.Name = "comOSScrewS19";
            this.comOSScrewS19.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comOSScrewS19.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comOSScrewS19.Properties.Appearance.Options.UseFont = true;
            this.comOSScrewS19.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comOSScrewS19.Properties.Items.AddRange(new object[] { "sws", "hh" });
            this.comOSScrewS19.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comOSScrewS19.Size = new System.Drawing.Size(70, 24);
            this.comOSScrewS19.TabIndex = 176;
            this.comOSScrewS19.SelectedIndexChanged += new System.EventHandler(this.comOSScrewS19_SelectedIndexChanged);
            this.comOSScrewS19.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.TextEdit_MouseWheel);
            // 
            // OSScrewS201Name
            // 
            this.OSScrewS201Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS201Name.Location = new System.Drawing.Point(308, 38);
            this.OSScrewS201Name.Name = "OSScrewS201Name";
            this.OSScrewS201Name.Size = new System.Drawing.Size(60, 14);
            this.OSScrewS201Name.TabIndex = 111;
            this.OSScrewS201Name.Text = "参考温度";
            this.OSScrewS201Name.Visible = false;
            // 
            // OSScrewS201
            // 
            this.OSScrewS201.EditValue = "露点温度";
            this.OSScrewS201.Location = new System.Drawing.Point(308, 55);
            this.OSScrewS201.Name = "OSScrewS201";
            this.OSScrewS201.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.OSScrewS201.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS201.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS201.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OSScrewS201.Properties.Items.AddRange(new object[] { "亚临界", "超临界" });
            this.OSScrewS201.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.OSScrewS201.Size = new System.Drawing.Size(118, 24);
            this.OSScrewS201.TabIndex = 180;
            this.OSScrewS201.Visible = false;
            this.OSScrewS201.SelectedIndexChanged += new System.EventHandler(this.OSScrewS201_SelectedIndexChanged);
            // 
            // OSScrewSBS14Name
            // 
            this.OSScrewSBS14Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewSBS14Name.Location = new System.Drawing.Point(210, 271);
            this.OSScrewSBS14Name.Name = "OSScrewSBS14Name";
            this.OSScrewSBS14Name.Size = new System.Drawing.Size(48, 13);
            this.OSScrewSBS14Name.TabIndex = 145;
            this.OSScrewSBS14Name.Text = "SB-S14";
            this.OSScrewSBS14Name.Visible = false;
            // 
            // OSScrewSBS14
            // 
            this.OSScrewSBS14.EditValue = "0.0";
            this.OSScrewSBS14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewSBS14.Location = new System.Drawing.Point(210, 287);
            this.OSScrewSBS14.Name = "OSScrewSBS14";
            this.OSScrewSBS14.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewSBS14.Properties.Appearance.Options.UseFont = true;
            this.OSScrewSBS14.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewSBS14.Size = new System.Drawing.Size(70, 27);
            this.OSScrewSBS14.TabIndex = 161;
            this.OSScrewSBS14.Visible = false;
            this.OSScrewSBS14.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OSScrewS14_KeyPress);
            this.OSScrewSBS14.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OSScrew_MouseClick);
            this.OSScrewSBS14.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.TextEdit_MouseWheel);
            // 
            // OSScrewSBS14Unit
            // 
            this.OSScrewSBS14Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewSBS14Unit.Location = new System.Drawing.Point(287, 292);
            this.OSScrewSBS14Unit.Name = "OSScrewSBS14Unit";
            this.OSScrewSBS14Unit.Size = new System.Drawing.Size(8, 13);
            this.OSScrewSBS14Unit.TabIndex = 162;
            this.OSScrewSBS14Unit.Tag = "UNIT8";
            this.OSScrewSBS14Unit.Text = "K";
            this.OSScrewSBS14Unit.Visible = false;
            // 
            // OSScrewSBS15
            // 
            this.OSScrewSBS15.EditValue = "0.0";
            this.OSScrewSBS15.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewSBS15.Location = new System.Drawing.Point(584, 371);
            this.OSScrewSBS15.Name = "OSScrewSBS15";
            this.OSScrewSBS15.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewSBS15.Properties.Appearance.Options.UseFont = true;
            this.OSScrewSBS15.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewSBS15.Size = new System.Drawing.Size(70, 27);
            this.OSScrewSBS15.TabIndex = 170;
            this.OSScrewSBS15.Visible = false;
            this.OSScrewSBS15.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OSScrewS15_KeyPress);
            this.OSScrewSBS15.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OSScrew_MouseClick);
            this.OSScrewSBS15.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.TextEdit_MouseWheel);
            // 
            // OSScrewSBS15Unit
            // 
            this.OSScrewSBS15Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewSBS15Unit.Location = new System.Drawing.Point(660, 375);
            this.OSScrewSBS15Unit.Name = "OSScrewSBS15Unit";
            this.OSScrewSBS15Unit.Size = new System.Drawing.Size(8, 13);
            this.OSScrewSBS15Unit.TabIndex = 171;
            this.OSScrewSBS15Unit.Tag = "UNIT8";
            this.OSScrewSBS15Unit.Text = "K";
            this.OSScrewSBS15Unit.Visible = false;
            // 
            // OSScrewSBS15Name
            // 
            this.OSScrewSBS15Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewSBS15Name.Location = new System.Drawing.Point(584, 354);
            this.OSScrewSBS15Name.Name = "OSScrewSBS15Name";
            this.OSScrewSBS15Name.Size = new System.Drawing.Size(48, 13);
            this.OSScrewSBS15Name.TabIndex = 172;
            this.OSScrewSBS15Name.Text = "SB-S15";
            this.OSScrewSBS15Name.Visible = false;
            // 
            // OSScrewSBJ8Unit
            // 
            this.OSScrewSBJ8Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewSBJ8Unit.Location = new System.Drawing.Point(616, 51);
            this.OSScrewSBJ8Unit.Name = "OSScrewSBJ8Unit";
            this.OSScrewSBJ8Unit.Size = new System.Drawing.Size(15, 14);
            this.OSScrewSBJ8Unit.TabIndex = 164;
            this.OSScrewSBJ8Unit.Tag = "UNIT0";
            this.OSScrewSBJ8Unit.Text = "℃";
            this.OSScrewSBJ8Unit.Visible = false;
            // 
            // OSScrewSBJ8
            // 
            this.OSScrewSBJ8.Location = new System.Drawing.Point(542, 46);
            this.OSScrewSBJ8.Name = "OSScrewSBJ8";
            this.OSScrewSBJ8.Properties.Appearance.BackColor = System.Drawing.Color.Wheat;
            this.OSScrewSBJ8.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.OSScrewSBJ8.Properties.Appearance.Options.UseBackColor = true;
            this.OSScrewSBJ8.Properties.Appearance.Options.UseFont = true;
            this.OSScrewSBJ8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewSBJ8.Properties.ReadOnly = true;
            this.OSScrewSBJ8.Size = new System.Drawing.Size(70, 28);
            this.OSScrewSBJ8.TabIndex = 165;
            this.OSScrewSBJ8.Visible = false;
            // 
            // OSScrewSBJ9Unit
            // 
            this.OSScrewSBJ9Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewSBJ9Unit.Location = new System.Drawing.Point(616, 76);
            this.OSScrewSBJ9Unit.Name = "OSScrewSBJ9Unit";
            this.OSScrewSBJ9Unit.Size = new System.Drawing.Size(32, 13);
            this.OSScrewSBJ9Unit.TabIndex = 166;
            this.OSScrewSBJ9Unit.Tag = "UNIT5";
            this.OSScrewSBJ9Unit.Text = "kg/h";
            this.OSScrewSBJ9Unit.Visible = false;
            // 
            // OSScrewSBJ9
            // 
            this.OSScrewSBJ9.Location = new System.Drawing.Point(542, 71);
            this.OSScrewSBJ9.Name = "OSScrewSBJ9";
            this.OSScrewSBJ9.Properties.Appearance.BackColor = System.Drawing.Color.Wheat;
            this.OSScrewSBJ9.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.OSScrewSBJ9.Properties.Appearance.Options.UseBackColor = true;
            this.OSScrewSBJ9.Properties.Appearance.Options.UseFont = true;
            this.OSScrewSBJ9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewSBJ9.Properties.ReadOnly = true;
            this.OSScrewSBJ9.Size = new System.Drawing.Size(70, 28);
            this.OSScrewSBJ9.TabIndex = 167;
            this.OSScrewSBJ9.Visible = false;
            // 
            // OSScrewSBJ8Name
            // 
            this.OSScrewSBJ8Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewSBJ8Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewSBJ8Name.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.OSScrewSBJ8Name.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.OSScrewSBJ8Name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.OSScrewSBJ8Name.Location = new System.Drawing.Point(445, 44);
            this.OSScrewSBJ8Name.Name = "OSScrewSBJ8Name";
            this.OSScrewSBJ8Name.Size = new System.Drawing.Size(90, 23);
            this.OSScrewSBJ8Name.TabIndex = 168;
            this.OSScrewSBJ8Name.Text = "e";
            this.OSScrewSBJ8Name.Visible = false;
            // 
            // OSScrewSBJ9Name
            // 
            this.OSScrewSBJ9Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewSBJ9Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewSBJ9Name.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.OSScrewSBJ9Name.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.OSScrewSBJ9Name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.OSScrewSBJ9Name.Location = new System.Drawing.Point(445, 73);
            this.OSScrewSBJ9Name.Name = "OSScrewSBJ9Name";
            this.OSScrewSBJ9Name.Size = new System.Drawing.Size(90, 22);
            this.OSScrewSBJ9Name.TabIndex = 169;
            this.OSScrewSBJ9Name.Text = "wwdsfsdfsdfsdf";
            this.OSScrewSBJ9Name.Visible = false;
            // 
            // OSScrewS21
            // 
            this.OSScrewS21.EditValue = "";
            this.OSScrewS21.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS21.Location = new System.Drawing.Point(275, 325);
            this.OSScrewS21.Name = "OSScrewS21";
            this.OSScrewS21.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS21.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS21.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS21.Size = new System.Drawing.Size(70, 27);
            this.OSScrewS21.TabIndex = 129;
            this.OSScrewS21.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OSScrewS8_KeyPress);
            this.OSScrewS21.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OSScrew_MouseClick);
            this.OSScrewS21.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.TextEdit_MouseWheel);
            // 
            // OSScrewS21Unit
            // 
            this.OSScrewS21Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS21Unit.Location = new System.Drawing.Point(346, 331);
            this.OSScrewS21Unit.Name = "OSScrewS21Unit";
            this.OSScrewS21Unit.Size = new System.Drawing.Size(15, 14);
            this.OSScrewS21Unit.TabIndex = 164;
            this.OSScrewS21Unit.Tag = "UNIT0";
            this.OSScrewS21Unit.Text = "℃";
            this.OSScrewS21Unit.Visible = false;
            // 
            // OSScrewS21Name
            // 
            this.OSScrewS21Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS21Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewS21Name.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.OSScrewS21Name.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.OSScrewS21Name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.OSScrewS21Name.Location = new System.Drawing.Point(180, 326);
            this.OSScrewS21Name.Name = "OSScrewS21Name";
            this.OSScrewS21Name.Size = new System.Drawing.Size(90, 22);
            this.OSScrewS21Name.TabIndex = 184;
            this.OSScrewS21Name.Text = "T-evaporator outlet";
            this.OSScrewS21Name.Visible = false;
            // 
            // OSScrewJ44Unit
            // 
            this.OSScrewJ44Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewJ44Unit.Location = new System.Drawing.Point(455, 231);
            this.OSScrewJ44Unit.Name = "OSScrewJ44Unit";
            this.OSScrewJ44Unit.Size = new System.Drawing.Size(15, 14);
            this.OSScrewJ44Unit.TabIndex = 164;
            this.OSScrewJ44Unit.Tag = "UNIT0";
            this.OSScrewJ44Unit.Text = "℃";
            this.OSScrewJ44Unit.Visible = false;
            // 
            // OSScrewJ44
            // 
            this.OSScrewJ44.Location = new System.Drawing.Point(381, 226);
            this.OSScrewJ44.Name = "OSScrewJ44";
            this.OSScrewJ44.Properties.Appearance.BackColor = System.Drawing.Color.Wheat;
            this.OSScrewJ44.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.OSScrewJ44.Properties.Appearance.Options.UseBackColor = true;
            this.OSScrewJ44.Properties.Appearance.Options.UseFont = true;
            this.OSScrewJ44.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewJ44.Properties.ReadOnly = true;
            this.OSScrewJ44.Size = new System.Drawing.Size(70, 28);
            this.OSScrewJ44.TabIndex = 165;
            this.OSScrewJ44.Visible = false;
            // 
            // OSScrewJ44Name
            // 
            this.OSScrewJ44Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewJ44Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewJ44Name.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.OSScrewJ44Name.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.OSScrewJ44Name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.OSScrewJ44Name.Location = new System.Drawing.Point(284, 224);
            this.OSScrewJ44Name.Name = "OSScrewJ44Name";
            this.OSScrewJ44Name.Size = new System.Drawing.Size(90, 23);
            this.OSScrewJ44Name.TabIndex = 168;
            this.OSScrewJ44Name.Text = "J44";
            this.OSScrewJ44Name.Visible = false;
            // 
            // OSScrewJ46Unit
            // 
            this.OSScrewJ46Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewJ46Unit.Location = new System.Drawing.Point(658, 330);
            this.OSScrewJ46Unit.Name = "OSScrewJ46Unit";
            this.OSScrewJ46Unit.Size = new System.Drawing.Size(15, 14);
            this.OSScrewJ46Unit.TabIndex = 164;
            this.OSScrewJ46Unit.Tag = "UNIT0";
            this.OSScrewJ46Unit.Text = "℃";
            this.OSScrewJ46Unit.Visible = false;
            // 
            // OSScrewJ46
            // 
            this.OSScrewJ46.Location = new System.Drawing.Point(584, 325);
            this.OSScrewJ46.Name = "OSScrewJ46";
            this.OSScrewJ46.Properties.Appearance.BackColor = System.Drawing.Color.Wheat;
            this.OSScrewJ46.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.OSScrewJ46.Properties.Appearance.Options.UseBackColor = true;
            this.OSScrewJ46.Properties.Appearance.Options.UseFont = true;
            this.OSScrewJ46.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewJ46.Properties.ReadOnly = true;
            this.OSScrewJ46.Size = new System.Drawing.Size(70, 28);
            this.OSScrewJ46.TabIndex = 165;
            this.OSScrewJ46.Visible = false;
            // 
            // OSScrewJ46Name
            // 
            this.OSScrewJ46Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewJ46Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewJ46Name.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.OSScrewJ46Name.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.OSScrewJ46Name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.OSScrewJ46Name.Location = new System.Drawing.Point(584, 297);
            this.OSScrewJ46Name.Name = "OSScrewJ46Name";
            this.OSScrewJ46Name.Size = new System.Drawing.Size(70, 23);
            this.OSScrewJ46Name.TabIndex = 168;
            this.OSScrewJ46Name.Text = "J46";
            this.OSScrewJ46Name.Visible = false;
            // 
            // OSScrewJ45Name
            // 
            this.OSScrewJ45Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewJ45Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewJ45Name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.OSScrewJ45Name.Location = new System.Drawing.Point(223, 280);
            this.OSScrewJ45Name.Name = "OSScrewJ45Name";
            this.OSScrewJ45Name.Size = new System.Drawing.Size(124, 11);
            this.OSScrewJ45Name.TabIndex = 181;
            this.OSScrewJ45Name.Text = "J45";
            // 
            // OSScrewJ45
            // 
            this.OSScrewJ45.Location = new System.Drawing.Point(353, 274);
            this.OSScrewJ45.Name = "OSScrewJ45";
            this.OSScrewJ45.Properties.Appearance.BackColor = System.Drawing.Color.Wheat;
            this.OSScrewJ45.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.OSScrewJ45.Properties.Appearance.Options.UseBackColor = true;
            this.OSScrewJ45.Properties.Appearance.Options.UseFont = true;
            this.OSScrewJ45.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewJ45.Properties.ReadOnly = true;
            this.OSScrewJ45.Size = new System.Drawing.Size(70, 28);
            this.OSScrewJ45.TabIndex = 182;
            // 
            // OSScrewJ45Unit
            // 
            this.OSScrewJ45Unit.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewJ45Unit.Location = new System.Drawing.Point(429, 280);
            this.OSScrewJ45Unit.Name = "OSScrewJ45Unit";
            this.OSScrewJ45Unit.Size = new System.Drawing.Size(16, 13);
            this.OSScrewJ45Unit.TabIndex = 183;
            this.OSScrewJ45Unit.Tag = "UNIT2";
            this.OSScrewJ45Unit.Text = "kw";
            // 
            // panelControl3
            // 
            this.panelControl3.BackColor = System.Drawing.Color.Transparent;
            this.panelControl3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelControl3.Controls.Add(this.panelExt1);
            this.panelControl3.Controls.Add(this.panelControl4);
            this.panelControl3.Controls.Add(this.panelControl1);
            this.panelControl3.Location = new System.Drawing.Point(669, 263);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(187, 274);
            this.panelControl3.TabIndex = 142;
            // 
            // panelExt1
            // 
            this.panelExt1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelExt1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelExt1.Location = new System.Drawing.Point(0, 94);
            this.panelExt1.Name = "panelExt1";
            this.panelExt1.Size = new System.Drawing.Size(185, 1);
            this.panelExt1.TabIndex = 2;
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.OSScrewS22Name);
            this.panelControl4.Controls.Add(this.OSScrewSB20Name);
            this.panelControl4.Controls.Add(this.OSScrewSB7Name);
            this.panelControl4.Controls.Add(this.textEdit1);
            this.panelControl4.Controls.Add(this.OSScrewS7Name);
            this.panelControl4.Controls.Add(this.btcacurate);
            this.panelControl4.Controls.Add(this.lblInputFlag1);
            this.panelControl4.Controls.Add(this.lblcaculateFlag);
            this.panelControl4.Controls.Add(this.lbcaculate);
            this.panelControl4.Controls.Add(this.tbOutputFLag);
            this.panelControl4.Controls.Add(this.OSScrewS22);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 94);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(185, 178);
            this.panelControl4.TabIndex = 1;
            // 
            // OSScrewS22Name
            // 
            this.OSScrewS22Name.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS22Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OSScrewS22Name.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.OSScrewS22Name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.OSScrewS22Name.Location = new System.Drawing.Point(7, 90);
            this.OSScrewS22Name.Name = "OSScrewS22Name";
            this.OSScrewS22Name.Size = new System.Drawing.Size(108, 20);
            this.OSScrewS22Name.TabIndex = 125;
            this.OSScrewS22Name.Text = "regenerator efficiency";
            // 
            // OSScrewSB20Name
            // 
            this.OSScrewSB20Name.Location = new System.Drawing.Point(59, 53);
            this.OSScrewSB20Name.Name = "OSScrewSB20Name";
            this.OSScrewSB20Name.Properties.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewSB20Name.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(159)))), ((int)(((byte)(227)))));
            this.OSScrewSB20Name.Properties.Appearance.Options.UseFont = true;
            this.OSScrewSB20Name.Properties.Appearance.Options.UseForeColor = true;
            this.OSScrewSB20Name.Properties.Caption = "回热器";
            this.OSScrewSB20Name.Size = new System.Drawing.Size(110, 19);
            this.OSScrewSB20Name.TabIndex = 178;
            this.OSScrewSB20Name.Visible = false;
            this.OSScrewSB20Name.CheckedChanged += new System.EventHandler(this.OSScrewSB20Name_CheckedChanged);
            // 
            // OSScrewSB7Name
            // 
            this.OSScrewSB7Name.Location = new System.Drawing.Point(70, 22);
            this.OSScrewSB7Name.Name = "OSScrewSB7Name";
            this.OSScrewSB7Name.Properties.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewSB7Name.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(159)))), ((int)(((byte)(227)))));
            this.OSScrewSB7Name.Properties.Appearance.Options.UseFont = true;
            this.OSScrewSB7Name.Properties.Appearance.Options.UseForeColor = true;
            this.OSScrewSB7Name.Properties.Caption = "是否带过冷器";
            this.OSScrewSB7Name.Size = new System.Drawing.Size(110, 19);
            this.OSScrewSB7Name.TabIndex = 178;
            this.OSScrewSB7Name.Visible = false;
            this.OSScrewSB7Name.CheckedChanged += new System.EventHandler(this.OSScrewSB7Name_CheckedChanged);
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(5, 11);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("宋体", 8F);
            this.textEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(50, 24);
            this.textEdit1.TabIndex = 177;
            // 
            // OSScrewS7Name
            // 
            this.OSScrewS7Name.Location = new System.Drawing.Point(14, 78);
            this.OSScrewS7Name.Name = "OSScrewS7Name";
            this.OSScrewS7Name.Properties.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.OSScrewS7Name.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(159)))), ((int)(((byte)(227)))));
            this.OSScrewS7Name.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS7Name.Properties.Appearance.Options.UseForeColor = true;
            this.OSScrewS7Name.Properties.Caption = "是否带经济器";
            this.OSScrewS7Name.Size = new System.Drawing.Size(110, 19);
            this.OSScrewS7Name.TabIndex = 85;
            this.OSScrewS7Name.CheckedChanged += new System.EventHandler(this.OSScrewS7Name_CheckedChanged);
            // 
            // btcacurate
            // 
            this.btcacurate.BackgroundImage = global::ValdeVel.Properties.Resources.btcauimg;
            this.btcacurate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btcacurate.Location = new System.Drawing.Point(16, 113);
            this.btcacurate.Name = "btcacurate";
            this.btcacurate.Size = new System.Drawing.Size(53, 49);
            this.btcacurate.TabIndex = 84;
            this.btcacurate.UseVisualStyleBackColor = true;
            this.btcacurate.Click += new System.EventHandler(this.btcacurate_Click);
            // 
            // lblInputFlag1
            // 
            this.lblInputFlag1.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.lblInputFlag1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(159)))), ((int)(((byte)(227)))));
            this.lblInputFlag1.Location = new System.Drawing.Point(61, 16);
            this.lblInputFlag1.Name = "lblInputFlag1";
            this.lblInputFlag1.Size = new System.Drawing.Size(8, 13);
            this.lblInputFlag1.TabIndex = 80;
            this.lblInputFlag1.Text = "1";
            // 
            // lblcaculateFlag
            // 
            this.lblcaculateFlag.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.lblcaculateFlag.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(159)))), ((int)(((byte)(227)))));
            this.lblcaculateFlag.Location = new System.Drawing.Point(61, 47);
            this.lblcaculateFlag.Name = "lblcaculateFlag";
            this.lblcaculateFlag.Size = new System.Drawing.Size(8, 13);
            this.lblcaculateFlag.TabIndex = 79;
            this.lblcaculateFlag.Text = "1";
            // 
            // lbcaculate
            // 
            this.lbcaculate.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.lbcaculate.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(159)))), ((int)(((byte)(227)))));
            this.lbcaculate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbcaculate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbcaculate.Location = new System.Drawing.Point(75, 132);
            this.lbcaculate.Name = "lbcaculate";
            this.lbcaculate.Size = new System.Drawing.Size(94, 13);
            this.lbcaculate.TabIndex = 74;
            this.lbcaculate.Text = "计算";
            // 
            // tbOutputFLag
            // 
            this.tbOutputFLag.Enabled = false;
            this.tbOutputFLag.Location = new System.Drawing.Point(5, 41);
            this.tbOutputFLag.Name = "tbOutputFLag";
            this.tbOutputFLag.Properties.Appearance.BackColor = System.Drawing.Color.Wheat;
            this.tbOutputFLag.Properties.Appearance.Options.UseBackColor = true;
            this.tbOutputFLag.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.tbOutputFLag.Size = new System.Drawing.Size(50, 27);
            this.tbOutputFLag.TabIndex = 73;
            // 
            // OSScrewS22
            // 
            this.OSScrewS22.EditValue = "0";
            this.OSScrewS22.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OSScrewS22.Location = new System.Drawing.Point(121, 88);
            this.OSScrewS22.Name = "OSScrewS22";
            this.OSScrewS22.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrewS22.Properties.Appearance.Options.UseFont = true;
            this.OSScrewS22.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OSScrewS22.Size = new System.Drawing.Size(59, 27);
            this.OSScrewS22.TabIndex = 126;
            this.OSScrewS22.EditValueChanged += new System.EventHandler(this.OSScrewS22_EditValueChanged);
            this.OSScrewS22.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OSScrewS10_KeyPress);
            this.OSScrewS22.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OSScrew_MouseClick);
            this.OSScrewS22.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.TextEdit_MouseWheel);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.ProTypeVal);
            this.panelControl1.Controls.Add(this.OSScrewJ0Name);
            this.panelControl1.Controls.Add(this.btok);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.lbinputcoldtype);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(185, 94);
            this.panelControl1.TabIndex = 0;
            // 
            // ProTypeVal
            // 
            this.ProTypeVal.Location = new System.Drawing.Point(7, 32);
            this.ProTypeVal.Name = "ProTypeVal";
            this.ProTypeVal.Properties.Appearance.Font = new System.Drawing.Font("宋体", 8F);
            this.ProTypeVal.Properties.Appearance.Options.UseFont = true;
            this.ProTypeVal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.ProTypeVal.Size = new System.Drawing.Size(70, 24);
            this.ProTypeVal.TabIndex = 87;
            this.ProTypeVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ProTypeVal_KeyPress);
            // 
            // OSScrewJ0Name
            // 
            this.OSScrewJ0Name.Location = new System.Drawing.Point(113, -65);
            this.OSScrewJ0Name.Name = "OSScrewJ0Name";
            this.OSScrewJ0Name.Size = new System.Drawing.Size(0, 18);
            this.OSScrewJ0Name.TabIndex = 74;
            // 
            // btok
            // 
            this.btok.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.btok.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(159)))), ((int)(((byte)(227)))));
            this.btok.Appearance.Options.UseFont = true;
            this.btok.Appearance.Options.UseForeColor = true;
            this.btok.Location = new System.Drawing.Point(116, 30);
            this.btok.Name = "btok";
            this.btok.Size = new System.Drawing.Size(61, 23);
            this.btok.TabIndex = 73;
            this.btok.Text = "确定";
            this.btok.Click += new System.EventHandler(this.btok_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Location = new System.Drawing.Point(82, 37);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(16, 13);
            this.labelControl2.TabIndex = 72;
            this.labelControl2.Tag = "UNIT2";
            this.labelControl2.Text = "kW";
            // 
            // lbinputcoldtype
            // 
            this.lbinputcoldtype.Appearance.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Bold);
            this.lbinputcoldtype.Location = new System.Drawing.Point(13, 12);
            this.lbinputcoldtype.Name = "lbinputcoldtype";
            this.lbinputcoldtype.Size = new System.Drawing.Size(8, 13);
            this.lbinputcoldtype.TabIndex = 70;
            this.lbinputcoldtype.Text = "1";
            // 
            // FlowNO
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = ImageLayout.Center;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.OSScrewJ2Name);
            this.Controls.Add(this.OSScrewS21Name);
            this.Controls.Add(this.OSScrewS44Name);
            this.Controls.Add(this.OSScrewJ45Unit);
            this.Controls.Add(this.OSScrewJ45);
            this.Controls.Add(this.OSScrewJ29Unit);
            this.Controls.Add(this.OSScrewJ45Name);
            this.Controls.Add(this.OSScrewJ29);
            this.Controls.Add(this.OSScrewJ29Name);
            this.Controls.Add(this.OSScrewlblPart2);
            this.Controls.Add(this.OSScrewS44Unit);
            this.Controls.Add(this.OSScrewS201);
            this.Controls.Add(this.OSScrewS20);
            this.Controls.Add(this.OSScrewJ1Name1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.OSSTips);
            this.Controls.Add(this.OSScrewS161);
            this.Controls.Add(this.comOSScrewS19);
            this.Controls.Add(this.comOSScrewS18);
            this.Controls.Add(this.comOSScrewS2);
            this.Controls.Add(this.OSScrewS31Unit);
            this.Controls.Add(this.OSScrewS31);
            this.Controls.Add(this.OSScrewlblPart7);
            this.Controls.Add(this.OSScrewSBS15Name);
            this.Controls.Add(this.OSScrewS15Name);
            this.Controls.Add(this.OSScrewSBS15Unit);
            this.Controls.Add(this.OSScrewS15Unit);
            this.Controls.Add(this.OSScrewSBS15);
            this.Controls.Add(this.OSScrewS15);
            this.Controls.Add(this.OSScrewSBJ9Name);
            this.Controls.Add(this.OSScrewJ9Name);
            this.Controls.Add(this.OSScrewSBJ8Name);
            this.Controls.Add(this.OSScrewJ46Name);
            this.Controls.Add(this.OSScrewJ44Name);
            this.Controls.Add(this.OSScrewJ8Name);
            this.Controls.Add(this.OSScrewSBJ9);
            this.Controls.Add(this.OSScrewJ9);
            this.Controls.Add(this.OSScrewSBJ9Unit);
            this.Controls.Add(this.OSScrewSBJ8);
            this.Controls.Add(this.OSScrewJ9Unit);
            this.Controls.Add(this.OSScrewSBJ8Unit);
            this.Controls.Add(this.OSScrewJ46);
            this.Controls.Add(this.OSScrewJ44);
            this.Controls.Add(this.OSScrewJ46Unit);
            this.Controls.Add(this.OSScrewJ8);
            this.Controls.Add(this.OSScrewJ44Unit);
            this.Controls.Add(this.OSScrewS21Unit);
            this.Controls.Add(this.OSScrewJ8Unit);
            this.Controls.Add(this.OSScrewSBS14Unit);
            this.Controls.Add(this.OSScrewSBS14);
            this.Controls.Add(this.OSScrewS14Unit);
            this.Controls.Add(this.OSScrewSBS14Name);
            this.Controls.Add(this.OSScrewS14);
            this.Controls.Add(this.OSScrewS14Name);
            this.Controls.Add(this.OSScrewS13);
            this.Controls.Add(this.OSScrewJ6Name);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.OSScrewS12Unit);
            this.Controls.Add(this.OSScrewlblPart6);
            this.Controls.Add(this.OSScrewS44);
            this.Controls.Add(this.OSScrewS6Unit);
            this.Controls.Add(this.OSScrewS6);
            this.Controls.Add(this.OSScrewS6Name);
            this.Controls.Add(this.OSScrewlblPart3);
            this.Controls.Add(this.OSScrewS9Unit);
            this.Controls.Add(this.OSScrewS9);
            this.Controls.Add(this.OSScrewS9Name);
            this.Controls.Add(this.OSScrewS8Unit);
            this.Controls.Add(this.OSScrewS21);
            this.Controls.Add(this.OSScrewS8);
            this.Controls.Add(this.OSScrewS8Name);
            this.Controls.Add(this.OSScrewS10Unit);
            this.Controls.Add(this.OSScrewS10);
            this.Controls.Add(this.OSScrewS10Name);
            this.Controls.Add(this.OSScrewJ4Unit);
            this.Controls.Add(this.OSScrewJ4);
            this.Controls.Add(this.OSScrewJ4Name);
            this.Controls.Add(this.OSScrewJ7Unit);
            this.Controls.Add(this.OSScrewJ7);
            this.Controls.Add(this.OSScrewJ7Name);
            this.Controls.Add(this.OSScrewJ6Unit);
            this.Controls.Add(this.OSScrewJ6);
            this.Controls.Add(this.OSScrewJ5Unit);
            this.Controls.Add(this.OSScrewJ5);
            this.Controls.Add(this.OSScrewJ5Name);
            this.Controls.Add(this.OSScrewS201Name);
            this.Controls.Add(this.OSScrewS20Name);
            this.Controls.Add(this.OSScrewS13Name);
            this.Controls.Add(this.OSScrewS11Unit);
            this.Controls.Add(this.OSScrewS11);
            this.Controls.Add(this.OSScrewS11Name);
            this.Controls.Add(this.OSScrewJ1Unit);
            this.Controls.Add(this.OSScrewJ1);
            this.Controls.Add(this.OSScrewJ1Name);
            this.Controls.Add(this.OSScrewJ42Unit);
            this.Controls.Add(this.OSScrewJ3Unit);
            this.Controls.Add(this.OSScrewJ42);
            this.Controls.Add(this.OSScrewJ3);
            this.Controls.Add(this.OSScrewJ3Name);
            this.Controls.Add(this.OSScrewS33Unit);
            this.Controls.Add(this.OSScrewS16Unit);
            this.Controls.Add(this.OSScrewS5Unit);
            this.Controls.Add(this.OSScrewS16);
            this.Controls.Add(this.OSScrewS33);
            this.Controls.Add(this.OSScrewS5);
            this.Controls.Add(this.OSScrewlblPart16);
            this.Controls.Add(this.OSScrewJ42Name);
            this.Controls.Add(this.OSScrewS33Name);
            this.Controls.Add(this.OSScrewS5Name);
            this.Controls.Add(this.OSScrewS12);
            this.Controls.Add(this.OSScrewS12Name);
            this.Controls.Add(this.OSScrewlblPart5);
            this.Controls.Add(this.OSScrewlblPart10);
            this.Controls.Add(this.OSScrewlblPart1);
            this.Controls.Add(this.OSScrewS4Unit);
            this.Controls.Add(this.OSScrewS4);
            this.Controls.Add(this.OSScrewS4Name);
            this.Controls.Add(this.OSScrewJ2Unit);
            this.Controls.Add(this.OSScrewJ2);
            this.Controls.Add(this.OSScrewS31Front);
            this.Controls.Add(this.OSScrewS3Unit);
            this.Controls.Add(this.OSScrewS3);
            this.Controls.Add(this.OSScrewS19Unit);
            this.Controls.Add(this.OSScrewS18Unit);
            this.Controls.Add(this.OSScrewS2Unit);
            this.Controls.Add(this.OSScrewS19Name);
            this.Controls.Add(this.OSScrewS2);
            this.Controls.Add(this.OSScrewS18Name);
            this.Controls.Add(this.OSScrewS3Name);
            this.Controls.Add(this.OSScrewS2Name);
            this.Controls.Add(this.picBaseMap1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FlowNO";
            this.Size = new System.Drawing.Size(859, 537);
            this.Load += new System.EventHandler(this.FlowNO_Load);
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewJ4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewJ7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewJ6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewJ5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewJ1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewJ3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewJ2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewJ9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewJ8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS31.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comOSScrewS2.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS33.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS44.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBaseMap1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS161.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewJ29.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewJ42.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comOSScrewS18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comOSScrewS19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS201.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewSBS14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewSBS15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewSBJ8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewSBJ9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewJ44.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewJ46.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewJ45.Properties)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewSB20Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewSB7Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS7Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbOutputFLag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OSScrewS22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProTypeVal.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
