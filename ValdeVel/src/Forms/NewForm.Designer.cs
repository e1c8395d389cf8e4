namespace ValdeVel.Forms
{
    partial class NewForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewForm));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("节点1");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("节点0", new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lbtoolbottom = new System.Windows.Forms.ToolStripStatusLabel();
            this.left = new System.Windows.Forms.Panel();
            this.panlelinkmenu = new System.Windows.Forms.Panel();
            this.linklblMenuType = new System.Windows.Forms.Label();
            this.panelmeun = new System.Windows.Forms.Panel();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnlAlltype = new System.Windows.Forms.Panel();
            this.lballprotype = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panelcinfo = new System.Windows.Forms.Panel();
            this.lbcompnayname = new System.Windows.Forms.Label();
            this.lbTel = new System.Windows.Forms.Label();
            this.lbcode = new System.Windows.Forms.Label();
            this.lbcompanyaddress = new System.Windows.Forms.Label();
            this.panelbtimg = new System.Windows.Forms.Panel();
            this.btimgnext = new System.Windows.Forms.PictureBox();
            this.btimgprev = new System.Windows.Forms.PictureBox();
            this.pbTypePic = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ResizeTop = new System.Windows.Forms.Panel();
            this.navigationpanle = new DevExpress.XtraEditors.PanelControl();
            this.pichome = new System.Windows.Forms.PictureBox();
            this.toprightpanle = new DevExpress.XtraEditors.PanelControl();
            this.btnBatchComp = new System.Windows.Forms.Button();
            this.comUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSetupUnit = new System.Windows.Forms.Label();
            this.comLang = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblang7 = new System.Windows.Forms.Label();
            this.lblang6 = new System.Windows.Forms.Label();
            this.lblang5 = new System.Windows.Forms.Label();
            this.lblang4 = new System.Windows.Forms.Label();
            this.lblang3 = new System.Windows.Forms.Label();
            this.lblang2 = new System.Windows.Forms.Label();
            this.lblang1 = new System.Windows.Forms.Label();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.English = new System.Windows.Forms.PictureBox();
            this.Chinese = new System.Windows.Forms.PictureBox();
            this.sysBtn = new System.Windows.Forms.Panel();
            this.MinBtn = new System.Windows.Forms.PictureBox();
            this.MaxBtn = new System.Windows.Forms.PictureBox();
            this.CloseBtn = new System.Windows.Forms.PictureBox();
            this.menuBatchComp = new System.Windows.Forms.PictureBox();
            this.menuSetting = new System.Windows.Forms.PictureBox();
            this.contentpanle = new DevExpress.XtraEditors.PanelControl();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.BtAllType = new DevComponents.DotNetBar.ButtonItem();
            this.OSScrew = new System.Windows.Forms.Label();
            this.panlecontentbuttom = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.pbOsScrewMenu = new System.Windows.Forms.PictureBox();
            this.openpanle5 = new PanelExt();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.GYScrew = new System.Windows.Forms.Label();
            this.openpanle4 = new PanelExt();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.STScrew = new System.Windows.Forms.Label();
            this.openpanle3 = new PanelExt();
            this.SPTScrew = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.openpanle2 = new PanelExt();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.SPScrew = new System.Windows.Forms.Label();
            this.openpanle1 = new PanelExt();
            this.pbSW5LcrewMenu = new System.Windows.Forms.PictureBox();
            this.SW5LCrew = new System.Windows.Forms.Label();
            this.statusStrip1.SuspendLayout();
            this.left.SuspendLayout();
            this.panlelinkmenu.SuspendLayout();
            this.panelmeun.SuspendLayout();
            this.pnlAlltype.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelcinfo.SuspendLayout();
            this.panelbtimg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btimgnext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btimgprev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTypePic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.ResizeTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationpanle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pichome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toprightpanle)).BeginInit();
            this.toprightpanle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comLang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.English)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chinese)).BeginInit();
            this.sysBtn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MinBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuBatchComp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contentpanle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOsScrewMenu)).BeginInit();
            this.openpanle5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.openpanle4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.openpanle3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.openpanle2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.openpanle1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSW5LcrewMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.statusStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbtoolbottom});
            this.statusStrip1.Location = new System.Drawing.Point(0, 738);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 12, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1090, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lbtoolbottom
            // 
            this.lbtoolbottom.Margin = new System.Windows.Forms.Padding(0);
            this.lbtoolbottom.Name = "lbtoolbottom";
            this.lbtoolbottom.Size = new System.Drawing.Size(0, 0);
            this.lbtoolbottom.Spring = true;
            // 
            // left
            // 
            this.left.Controls.Add(this.panlelinkmenu);
            this.left.Controls.Add(this.panelmeun);
            this.left.Controls.Add(this.panel4);
            this.left.Controls.Add(this.panel3);
            this.left.Controls.Add(this.pictureBox1);
            this.left.Dock = System.Windows.Forms.DockStyle.Left;
            this.left.Location = new System.Drawing.Point(0, 0);
            this.left.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.left.Name = "left";
            this.left.Size = new System.Drawing.Size(216, 738);
            this.left.TabIndex = 5;
            // 
            // panlelinkmenu
            // 
            this.panlelinkmenu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panlelinkmenu.BackgroundImage")));
            this.panlelinkmenu.Controls.Add(this.linklblMenuType);
            this.panlelinkmenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panlelinkmenu.Location = new System.Drawing.Point(0, 371);
            this.panlelinkmenu.Margin = new System.Windows.Forms.Padding(0);
            this.panlelinkmenu.Name = "panlelinkmenu";
            this.panlelinkmenu.Size = new System.Drawing.Size(216, 25);
            this.panlelinkmenu.TabIndex = 2;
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
            // panelmeun
            // 
            this.panelmeun.BackgroundImage = global::ValdeVel.Properties.Resources.机型选择底部;
            this.panelmeun.Controls.Add(this.treeView1);
            this.panelmeun.Controls.Add(this.openpanle5);
            this.panelmeun.Controls.Add(this.openpanle4);
            this.panelmeun.Controls.Add(this.openpanle3);
            this.panelmeun.Controls.Add(this.openpanle2);
            this.panelmeun.Controls.Add(this.openpanle1);
            this.panelmeun.Controls.Add(this.pnlAlltype);
            this.panelmeun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelmeun.Location = new System.Drawing.Point(0, 90);
            this.panelmeun.Margin = new System.Windows.Forms.Padding(0);
            this.panelmeun.Name = "panelmeun";
            this.panelmeun.Size = new System.Drawing.Size(216, 306);
            this.panelmeun.TabIndex = 1;
            // 
            // treeView1
            // 
            this.treeView1.BackColor = System.Drawing.Color.FromArgb(204, 206, 208);
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(0, 34);
            this.treeView1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "节点1";
            treeNode1.Text = "节点1";
            treeNode2.Name = "节点0";
            treeNode2.Text = "节点0";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode2});
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new System.Drawing.Size(216, 272);
            this.treeView1.TabIndex = 19;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "OSS.png");
            this.imageList1.Images.SetKeyName(1, "OTS.png");
            // 
            // pnlAlltype
            // 
            this.pnlAlltype.BackColor = System.Drawing.Color.Transparent;
            this.pnlAlltype.Controls.Add(this.lballprotype);
            this.pnlAlltype.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAlltype.Location = new System.Drawing.Point(0, 0);
            this.pnlAlltype.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pnlAlltype.Name = "pnlAlltype";
            this.pnlAlltype.Size = new System.Drawing.Size(216, 34);
            this.pnlAlltype.TabIndex = 13;
            // 
            // lballprotype
            // 
            this.lballprotype.AutoSize = true;
            this.lballprotype.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lballprotype.Location = new System.Drawing.Point(8, 8);
            this.lballprotype.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lballprotype.Name = "lballprotype";
            this.lballprotype.Size = new System.Drawing.Size(65, 19);
            this.lballprotype.TabIndex = 0;
            this.lballprotype.Text = "所有类型";
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel4.BackgroundImage")));
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 396);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(216, 1);
            this.panel4.TabIndex = 4;
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = global::ValdeVel.Properties.Resources.机型选择底部;
            this.panel3.Controls.Add(this.panelcinfo);
            this.panel3.Controls.Add(this.panelbtimg);
            this.panel3.Controls.Add(this.pbTypePic);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 397);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(216, 341);
            this.panel3.TabIndex = 3;
            // 
            // panelcinfo
            // 
            this.panelcinfo.BackColor = System.Drawing.Color.Transparent;
            this.panelcinfo.Controls.Add(this.lbcompnayname);
            this.panelcinfo.Controls.Add(this.lbTel);
            this.panelcinfo.Controls.Add(this.lbcode);
            this.panelcinfo.Controls.Add(this.lbcompanyaddress);
            this.panelcinfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelcinfo.Location = new System.Drawing.Point(0, 204);
            this.panelcinfo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelcinfo.Name = "panelcinfo";
            this.panelcinfo.Size = new System.Drawing.Size(216, 137);
            this.panelcinfo.TabIndex = 2;
            // 
            // lbcompnayname
            // 
            this.lbcompnayname.AutoSize = true;
            this.lbcompnayname.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbcompnayname.Location = new System.Drawing.Point(7, 4);
            this.lbcompnayname.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbcompnayname.Name = "lbcompnayname";
            this.lbcompnayname.Size = new System.Drawing.Size(24, 17);
            this.lbcompnayname.TabIndex = 3;
            this.lbcompnayname.Text = "dd";
            // 
            // lbTel
            // 
            this.lbTel.AutoSize = true;
            this.lbTel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTel.Location = new System.Drawing.Point(7, 104);
            this.lbTel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbTel.Name = "lbTel";
            this.lbTel.Size = new System.Drawing.Size(15, 17);
            this.lbTel.TabIndex = 4;
            this.lbTel.Text = "1";
            // 
            // lbcode
            // 
            this.lbcode.AutoSize = true;
            this.lbcode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbcode.Location = new System.Drawing.Point(7, 79);
            this.lbcode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbcode.Name = "lbcode";
            this.lbcode.Size = new System.Drawing.Size(15, 17);
            this.lbcode.TabIndex = 5;
            this.lbcode.Text = "1";
            // 
            // lbcompanyaddress
            // 
            this.lbcompanyaddress.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbcompanyaddress.Location = new System.Drawing.Point(7, 24);
            this.lbcompanyaddress.Margin = new System.Windows.Forms.Padding(0);
            this.lbcompanyaddress.MaximumSize = new System.Drawing.Size(206, 66);
            this.lbcompanyaddress.Name = "lbcompanyaddress";
            this.lbcompanyaddress.Size = new System.Drawing.Size(206, 57);
            this.lbcompanyaddress.TabIndex = 2;
            this.lbcompanyaddress.Tag = "";
            this.lbcompanyaddress.Text = "1dddddd\r\nddddddd\r\newewew";
            // 
            // panelbtimg
            // 
            this.panelbtimg.BackColor = System.Drawing.Color.Transparent;
            this.panelbtimg.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelbtimg.BackgroundImage")));
            this.panelbtimg.Controls.Add(this.btimgnext);
            this.panelbtimg.Controls.Add(this.btimgprev);
            this.panelbtimg.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelbtimg.Location = new System.Drawing.Point(0, 180);
            this.panelbtimg.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.panelbtimg.Name = "panelbtimg";
            this.panelbtimg.Size = new System.Drawing.Size(216, 24);
            this.panelbtimg.TabIndex = 1;
            // 
            // btimgnext
            // 
            this.btimgnext.Image = global::ValdeVel.Properties.Resources.箭头05;
            this.btimgnext.Location = new System.Drawing.Point(52, 10);
            this.btimgnext.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btimgnext.Name = "btimgnext";
            this.btimgnext.Size = new System.Drawing.Size(19, 6);
            this.btimgnext.TabIndex = 1;
            this.btimgnext.TabStop = false;
            this.btimgnext.Click += new System.EventHandler(this.btimgnext_Click);
            // 
            // btimgprev
            // 
            this.btimgprev.Image = global::ValdeVel.Properties.Resources.箭头02;
            this.btimgprev.Location = new System.Drawing.Point(5, 10);
            this.btimgprev.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btimgprev.Name = "btimgprev";
            this.btimgprev.Size = new System.Drawing.Size(19, 6);
            this.btimgprev.TabIndex = 0;
            this.btimgprev.TabStop = false;
            this.btimgprev.Click += new System.EventHandler(this.btimgprev_Click);
            // 
            // pbTypePic
            // 
            this.pbTypePic.BackColor = System.Drawing.Color.Transparent;
            this.pbTypePic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbTypePic.Dock = System.Windows.Forms.DockStyle.Top;
            this.pbTypePic.Image = ((System.Drawing.Image)(resources.GetObject("pbTypePic.Image")));
            this.pbTypePic.Location = new System.Drawing.Point(0, 0);
            this.pbTypePic.Margin = new System.Windows.Forms.Padding(0);
            this.pbTypePic.Name = "pbTypePic";
            this.pbTypePic.Size = new System.Drawing.Size(216, 180);
            this.pbTypePic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTypePic.TabIndex = 0;
            this.pbTypePic.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Image = global::ValdeVel.Properties.Resources.logo1;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(216, 90);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.top_MouseDown);
            // 
            // ResizeTop
            // 
            this.ResizeTop.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.ResizeTop.Controls.Add(this.navigationpanle);
            this.ResizeTop.Controls.Add(this.pichome);
            this.ResizeTop.Controls.Add(this.toprightpanle);
            this.ResizeTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.ResizeTop.Location = new System.Drawing.Point(216, 0);
            this.ResizeTop.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ResizeTop.Name = "ResizeTop";
            this.ResizeTop.Size = new System.Drawing.Size(874, 89);
            this.ResizeTop.TabIndex = 6;
            this.ResizeTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.top_MouseDown);
            // 
            // navigationpanle
            // 
            this.navigationpanle.Appearance.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.navigationpanle.Appearance.Options.UseBackColor = true;
            this.navigationpanle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.navigationpanle.Location = new System.Drawing.Point(43, 53);
            this.navigationpanle.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.navigationpanle.Name = "navigationpanle";
            this.navigationpanle.Size = new System.Drawing.Size(386, 34);
            this.navigationpanle.TabIndex = 10;
            // 
            // pichome
            // 
            this.pichome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pichome.Image = global::ValdeVel.Properties.Resources.首页图标;
            this.pichome.Location = new System.Drawing.Point(2, 56);
            this.pichome.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pichome.Name = "pichome";
            this.pichome.Size = new System.Drawing.Size(38, 31);
            this.pichome.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pichome.TabIndex = 9;
            this.pichome.TabStop = false;
            // 
            // toprightpanle
            // 
            this.toprightpanle.Appearance.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.toprightpanle.Appearance.Options.UseBackColor = true;
            this.toprightpanle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.toprightpanle.Controls.Add(this.btnBatchComp);
            this.toprightpanle.Controls.Add(this.comUnit);
            this.toprightpanle.Controls.Add(this.lblSetupUnit);
            this.toprightpanle.Controls.Add(this.comLang);
            this.toprightpanle.Controls.Add(this.lblang7);
            this.toprightpanle.Controls.Add(this.lblang6);
            this.toprightpanle.Controls.Add(this.lblang5);
            this.toprightpanle.Controls.Add(this.lblang4);
            this.toprightpanle.Controls.Add(this.lblang3);
            this.toprightpanle.Controls.Add(this.lblang2);
            this.toprightpanle.Controls.Add(this.lblang1);
            this.toprightpanle.Controls.Add(this.pictureBox16);
            this.toprightpanle.Controls.Add(this.pictureBox15);
            this.toprightpanle.Controls.Add(this.pictureBox14);
            this.toprightpanle.Controls.Add(this.pictureBox13);
            this.toprightpanle.Controls.Add(this.pictureBox12);
            this.toprightpanle.Controls.Add(this.English);
            this.toprightpanle.Controls.Add(this.Chinese);
            this.toprightpanle.Controls.Add(this.sysBtn);
            this.toprightpanle.Controls.Add(this.menuBatchComp);
            this.toprightpanle.Controls.Add(this.menuSetting);
            this.toprightpanle.Dock = System.Windows.Forms.DockStyle.Right;
            this.toprightpanle.Location = new System.Drawing.Point(458, 0);
            this.toprightpanle.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.toprightpanle.Name = "toprightpanle";
            this.toprightpanle.Size = new System.Drawing.Size(416, 89);
            this.toprightpanle.TabIndex = 7;
            this.toprightpanle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.top_MouseDown);
            // 
            // btnBatchComp
            // 
            this.btnBatchComp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBatchComp.Image = global::ValdeVel.Properties.Resources.零件库查询;
            this.btnBatchComp.Location = new System.Drawing.Point(374, 55);
            this.btnBatchComp.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnBatchComp.Name = "btnBatchComp";
            this.btnBatchComp.Size = new System.Drawing.Size(32, 32);
            this.btnBatchComp.TabIndex = 180;
            this.btnBatchComp.UseVisualStyleBackColor = true;
            this.btnBatchComp.Click += new System.EventHandler(this.btnBatchComp_Click);
            // 
            // comUnit
            // 
            this.comUnit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.comUnit.Location = new System.Drawing.Point(157, 64);
            this.comUnit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.comUnit.Name = "comUnit";
            this.comUnit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comUnit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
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
            this.comUnit.TabIndex = 179;
            this.comUnit.SelectedIndexChanged += new System.EventHandler(this.comUnit_SelectedIndexChanged);
            // 
            // lblSetupUnit
            // 
            this.lblSetupUnit.Location = new System.Drawing.Point(32, 66);
            this.lblSetupUnit.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSetupUnit.Name = "lblSetupUnit";
            this.lblSetupUnit.Size = new System.Drawing.Size(125, 17);
            this.lblSetupUnit.TabIndex = 178;
            this.lblSetupUnit.Text = "Dimensional units：";
            this.lblSetupUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSetupUnit.Visible = false;
            // 
            // comLang
            // 
            this.comLang.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.comLang.Location = new System.Drawing.Point(246, 64);
            this.comLang.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.comLang.Name = "comLang";
            this.comLang.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comLang.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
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
            this.comLang.Size = new System.Drawing.Size(121, 20);
            this.comLang.TabIndex = 177;
            this.comLang.SelectedIndexChanged += new System.EventHandler(this.comLang_Click);
            // 
            // lblang7
            // 
            this.lblang7.AutoSize = true;
            this.lblang7.Location = new System.Drawing.Point(276, 71);
            this.lblang7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblang7.Name = "lblang7";
            this.lblang7.Size = new System.Drawing.Size(0, 12);
            this.lblang7.TabIndex = 12;
            this.lblang7.Visible = false;
            // 
            // lblang6
            // 
            this.lblang6.AutoSize = true;
            this.lblang6.Location = new System.Drawing.Point(227, 71);
            this.lblang6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblang6.Name = "lblang6";
            this.lblang6.Size = new System.Drawing.Size(0, 12);
            this.lblang6.TabIndex = 15;
            this.lblang6.Visible = false;
            // 
            // lblang5
            // 
            this.lblang5.AutoSize = true;
            this.lblang5.Location = new System.Drawing.Point(182, 71);
            this.lblang5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblang5.Name = "lblang5";
            this.lblang5.Size = new System.Drawing.Size(0, 12);
            this.lblang5.TabIndex = 14;
            this.lblang5.Visible = false;
            // 
            // lblang4
            // 
            this.lblang4.AutoSize = true;
            this.lblang4.Location = new System.Drawing.Point(144, 71);
            this.lblang4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblang4.Name = "lblang4";
            this.lblang4.Size = new System.Drawing.Size(0, 12);
            this.lblang4.TabIndex = 13;
            this.lblang4.Visible = false;
            // 
            // lblang3
            // 
            this.lblang3.AutoSize = true;
            this.lblang3.Location = new System.Drawing.Point(100, 71);
            this.lblang3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblang3.Name = "lblang3";
            this.lblang3.Size = new System.Drawing.Size(0, 12);
            this.lblang3.TabIndex = 18;
            this.lblang3.Visible = false;
            // 
            // lblang2
            // 
            this.lblang2.AutoSize = true;
            this.lblang2.Location = new System.Drawing.Point(53, 71);
            this.lblang2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblang2.Name = "lblang2";
            this.lblang2.Size = new System.Drawing.Size(0, 12);
            this.lblang2.TabIndex = 17;
            this.lblang2.Visible = false;
            // 
            // lblang1
            // 
            this.lblang1.AutoSize = true;
            this.lblang1.Location = new System.Drawing.Point(6, 71);
            this.lblang1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblang1.Name = "lblang1";
            this.lblang1.Size = new System.Drawing.Size(0, 12);
            this.lblang1.TabIndex = 16;
            this.lblang1.Visible = false;
            // 
            // pictureBox16
            // 
            this.pictureBox16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox16.Image = global::ValdeVel.Properties.Resources.suo;
            this.pictureBox16.Location = new System.Drawing.Point(275, 35);
            this.pictureBox16.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(30, 30);
            this.pictureBox16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox16.TabIndex = 7;
            this.pictureBox16.TabStop = false;
            this.pictureBox16.Visible = false;
            this.pictureBox16.Click += new System.EventHandler(this.changeLanguage_DoubleClick);
            // 
            // pictureBox15
            // 
            this.pictureBox15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox15.Image = global::ValdeVel.Properties.Resources.Po;
            this.pictureBox15.Location = new System.Drawing.Point(228, 35);
            this.pictureBox15.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(30, 30);
            this.pictureBox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox15.TabIndex = 8;
            this.pictureBox15.TabStop = false;
            this.pictureBox15.Visible = false;
            this.pictureBox15.Click += new System.EventHandler(this.changeLanguage_DoubleClick);
            // 
            // pictureBox14
            // 
            this.pictureBox14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox14.Image = global::ValdeVel.Properties.Resources.Ita;
            this.pictureBox14.Location = new System.Drawing.Point(182, 35);
            this.pictureBox14.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(30, 30);
            this.pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox14.TabIndex = 5;
            this.pictureBox14.TabStop = false;
            this.pictureBox14.Visible = false;
            this.pictureBox14.Click += new System.EventHandler(this.changeLanguage_DoubleClick);
            // 
            // pictureBox13
            // 
            this.pictureBox13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox13.Image = global::ValdeVel.Properties.Resources.Fra;
            this.pictureBox13.Location = new System.Drawing.Point(140, 35);
            this.pictureBox13.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(30, 30);
            this.pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox13.TabIndex = 6;
            this.pictureBox13.TabStop = false;
            this.pictureBox13.Visible = false;
            this.pictureBox13.Click += new System.EventHandler(this.changeLanguage_DoubleClick);
            // 
            // pictureBox12
            // 
            this.pictureBox12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox12.Image = global::ValdeVel.Properties.Resources.Du;
            this.pictureBox12.Location = new System.Drawing.Point(98, 35);
            this.pictureBox12.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(30, 30);
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox12.TabIndex = 11;
            this.pictureBox12.TabStop = false;
            this.pictureBox12.Visible = false;
            this.pictureBox12.Click += new System.EventHandler(this.changeLanguage_DoubleClick);
            // 
            // English
            // 
            this.English.Cursor = System.Windows.Forms.Cursors.Hand;
            this.English.Image = global::ValdeVel.Properties.Resources.English;
            this.English.Location = new System.Drawing.Point(50, 35);
            this.English.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.English.Name = "English";
            this.English.Size = new System.Drawing.Size(30, 30);
            this.English.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.English.TabIndex = 10;
            this.English.TabStop = false;
            this.English.Visible = false;
            this.English.Click += new System.EventHandler(this.changeLanguage_DoubleClick);
            // 
            // Chinese
            // 
            this.Chinese.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Chinese.Image = global::ValdeVel.Properties.Resources.中文;
            this.Chinese.Location = new System.Drawing.Point(8, 35);
            this.Chinese.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Chinese.Name = "Chinese";
            this.Chinese.Size = new System.Drawing.Size(30, 30);
            this.Chinese.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Chinese.TabIndex = 9;
            this.Chinese.TabStop = false;
            this.Chinese.Visible = false;
            this.Chinese.Click += new System.EventHandler(this.changeLanguage_DoubleClick);
            // 
            // sysBtn
            // 
            this.sysBtn.Controls.Add(this.MinBtn);
            this.sysBtn.Controls.Add(this.MaxBtn);
            this.sysBtn.Controls.Add(this.CloseBtn);
            this.sysBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.sysBtn.Location = new System.Drawing.Point(0, 0);
            this.sysBtn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.sysBtn.Name = "sysBtn";
            this.sysBtn.Size = new System.Drawing.Size(416, 26);
            this.sysBtn.TabIndex = 4;
            this.sysBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.top_MouseDown);
            // 
            // MinBtn
            // 
            this.MinBtn.BackgroundImage = global::ValdeVel.Properties.Resources.z1;
            this.MinBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.MinBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MinBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.MinBtn.Location = new System.Drawing.Point(341, 0);
            this.MinBtn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MinBtn.Name = "MinBtn";
            this.MinBtn.Size = new System.Drawing.Size(25, 26);
            this.MinBtn.TabIndex = 3;
            this.MinBtn.TabStop = false;
            this.MinBtn.Tag = "最小化";
            this.MinBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MinBtn_MouseDown);
            // 
            // MaxBtn
            // 
            this.MaxBtn.BackgroundImage = global::ValdeVel.Properties.Resources.z2;
            this.MaxBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.MaxBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MaxBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.MaxBtn.Location = new System.Drawing.Point(366, 0);
            this.MaxBtn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MaxBtn.Name = "MaxBtn";
            this.MaxBtn.Size = new System.Drawing.Size(25, 26);
            this.MaxBtn.TabIndex = 2;
            this.MaxBtn.TabStop = false;
            this.MaxBtn.Tag = "最大化";
            this.MaxBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaxBtn_MouseDown);
            // 
            // CloseBtn
            // 
            this.CloseBtn.BackgroundImage = global::ValdeVel.Properties.Resources.z3;
            this.CloseBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CloseBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CloseBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.CloseBtn.Location = new System.Drawing.Point(391, 0);
            this.CloseBtn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.CloseBtn.Name = "CloseBtn";
            this.CloseBtn.Size = new System.Drawing.Size(25, 26);
            this.CloseBtn.TabIndex = 1;
            this.CloseBtn.TabStop = false;
            this.CloseBtn.Tag = "关闭";
            this.CloseBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CloseBtn_MouseDown);
            // 
            // menuBatchComp
            // 
            this.menuBatchComp.Enabled = false;
            this.menuBatchComp.Image = global::ValdeVel.Properties.Resources.batchcomp;
            this.menuBatchComp.Location = new System.Drawing.Point(374, 32);
            this.menuBatchComp.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.menuBatchComp.Name = "menuBatchComp";
            this.menuBatchComp.Size = new System.Drawing.Size(22, 22);
            this.menuBatchComp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.menuBatchComp.TabIndex = 2;
            this.menuBatchComp.TabStop = false;
            this.menuBatchComp.Visible = false;
            this.menuBatchComp.Click += new System.EventHandler(this.menuAbout_Click);
            // 
            // menuSetting
            // 
            this.menuSetting.Image = global::ValdeVel.Properties.Resources.设定;
            this.menuSetting.Location = new System.Drawing.Point(343, 31);
            this.menuSetting.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.menuSetting.Name = "menuSetting";
            this.menuSetting.Size = new System.Drawing.Size(25, 22);
            this.menuSetting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.menuSetting.TabIndex = 3;
            this.menuSetting.TabStop = false;
            this.menuSetting.Visible = false;
            this.menuSetting.Click += new System.EventHandler(this.menuSetting_Click);
            // 
            // contentpanle
            // 
            this.contentpanle.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.contentpanle.Appearance.Options.UseBackColor = true;
            this.contentpanle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.contentpanle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentpanle.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.contentpanle.Location = new System.Drawing.Point(216, 117);
            this.contentpanle.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.contentpanle.Name = "contentpanle";
            this.contentpanle.Size = new System.Drawing.Size(874, 620);
            this.contentpanle.TabIndex = 15;
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.BackColor = System.Drawing.SystemColors.Control;
            this.bar1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bar1.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer1,
            this.BtAllType});
            this.bar1.ItemSpacing = 2;
            this.bar1.Location = new System.Drawing.Point(216, 90);
            this.bar1.Margin = new System.Windows.Forms.Padding(1);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(874, 27);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 14;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // itemContainer1
            // 
            this.itemContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer1.Name = "itemContainer1";
            this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1});
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "  ";
            // 
            // BtAllType
            // 
            this.BtAllType.Name = "BtAllType";
            this.BtAllType.Text = "全部";
            // 
            // OSScrew
            // 
            this.OSScrew.AutoSize = true;
            this.OSScrew.BackColor = System.Drawing.Color.Transparent;
            this.OSScrew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.OSScrew.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OSScrew.Location = new System.Drawing.Point(50, 9);
            this.OSScrew.Name = "OSScrew";
            this.OSScrew.Size = new System.Drawing.Size(56, 17);
            this.OSScrew.TabIndex = 4;
            this.OSScrew.Text = "单极类型";
            this.OSScrew.Click += new System.EventHandler(this.lblOpenone_Click);
            // 
            // panlecontentbuttom
            // 
            this.panlecontentbuttom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panlecontentbuttom.BackgroundImage")));
            this.panlecontentbuttom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panlecontentbuttom.Location = new System.Drawing.Point(216, 737);
            this.panlecontentbuttom.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panlecontentbuttom.Name = "panlecontentbuttom";
            this.panlecontentbuttom.Size = new System.Drawing.Size(874, 1);
            this.panlecontentbuttom.TabIndex = 8;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Transparent;
            this.panel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel8.BackgroundImage")));
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(216, 89);
            this.panel8.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(874, 1);
            this.panel8.TabIndex = 7;
            // 
            // pbOsScrewMenu
            // 
            this.pbOsScrewMenu.Image = global::ValdeVel.Properties.Resources.t1;
            this.pbOsScrewMenu.Location = new System.Drawing.Point(15, 9);
            this.pbOsScrewMenu.Name = "pbOsScrewMenu";
            this.pbOsScrewMenu.Size = new System.Drawing.Size(34, 17);
            this.pbOsScrewMenu.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOsScrewMenu.TabIndex = 5;
            this.pbOsScrewMenu.TabStop = false;
            // 
            // openpanle5
            // 
            this.openpanle5.BackColor = System.Drawing.Color.Transparent;
            this.openpanle5.Controls.Add(this.pictureBox8);
            this.openpanle5.Controls.Add(this.GYScrew);
            this.openpanle5.Location = new System.Drawing.Point(0, 158);
            this.openpanle5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.openpanle5.Name = "openpanle5";
            this.openpanle5.Size = new System.Drawing.Size(216, 31);
            this.openpanle5.TabIndex = 18;
            this.openpanle5.Visible = false;
            this.openpanle5.Paint += new System.Windows.Forms.PaintEventHandler(this.openpanle_Paint);
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox8.Image = global::ValdeVel.Properties.Resources.高压螺杆图标;
            this.pictureBox8.Location = new System.Drawing.Point(14, 9);
            this.pictureBox8.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(34, 17);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox8.TabIndex = 6;
            this.pictureBox8.TabStop = false;
            // 
            // GYScrew
            // 
            this.GYScrew.AutoSize = true;
            this.GYScrew.BackColor = System.Drawing.Color.Transparent;
            this.GYScrew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GYScrew.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GYScrew.Location = new System.Drawing.Point(50, 9);
            this.GYScrew.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.GYScrew.Name = "GYScrew";
            this.GYScrew.Size = new System.Drawing.Size(56, 17);
            this.GYScrew.TabIndex = 5;
            this.GYScrew.Text = "高压类型";
            this.GYScrew.Click += new System.EventHandler(this.lblOpenone_Click);
            // 
            // openpanle4
            // 
            this.openpanle4.BackColor = System.Drawing.Color.Transparent;
            this.openpanle4.Controls.Add(this.pictureBox7);
            this.openpanle4.Controls.Add(this.STScrew);
            this.openpanle4.Location = new System.Drawing.Point(0, 127);
            this.openpanle4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.openpanle4.Name = "openpanle4";
            this.openpanle4.Size = new System.Drawing.Size(216, 31);
            this.openpanle4.TabIndex = 17;
            this.openpanle4.Visible = false;
            this.openpanle4.Paint += new System.Windows.Forms.PaintEventHandler(this.openpanle_Paint);
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox7.Image = global::ValdeVel.Properties.Resources.t4;
            this.pictureBox7.Location = new System.Drawing.Point(14, 9);
            this.pictureBox7.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(34, 17);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 6;
            this.pictureBox7.TabStop = false;
            // 
            // STScrew
            // 
            this.STScrew.AutoSize = true;
            this.STScrew.BackColor = System.Drawing.Color.Transparent;
            this.STScrew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.STScrew.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.STScrew.Location = new System.Drawing.Point(50, 9);
            this.STScrew.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.STScrew.Name = "STScrew";
            this.STScrew.Size = new System.Drawing.Size(56, 17);
            this.STScrew.TabIndex = 5;
            this.STScrew.Text = "单击类型";
            this.STScrew.Click += new System.EventHandler(this.lblOpenone_Click);
            // 
            // openpanle3
            // 
            this.openpanle3.BackColor = System.Drawing.Color.Transparent;
            this.openpanle3.Controls.Add(this.SPTScrew);
            this.openpanle3.Controls.Add(this.pictureBox6);
            this.openpanle3.Location = new System.Drawing.Point(0, 96);
            this.openpanle3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.openpanle3.Name = "openpanle3";
            this.openpanle3.Size = new System.Drawing.Size(216, 31);
            this.openpanle3.TabIndex = 16;
            this.openpanle3.Paint += new System.Windows.Forms.PaintEventHandler(this.openpanle_Paint);
            // 
            // SPTScrew
            // 
            this.SPTScrew.AutoSize = true;
            this.SPTScrew.BackColor = System.Drawing.Color.Transparent;
            this.SPTScrew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SPTScrew.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SPTScrew.Location = new System.Drawing.Point(50, 9);
            this.SPTScrew.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.SPTScrew.Name = "SPTScrew";
            this.SPTScrew.Size = new System.Drawing.Size(31, 17);
            this.SPTScrew.TabIndex = 7;
            this.SPTScrew.Text = "SPT";
            this.SPTScrew.Click += new System.EventHandler(this.lblOpenone_Click);
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.Image = global::ValdeVel.Properties.Resources.t3;
            this.pictureBox6.Location = new System.Drawing.Point(14, 9);
            this.pictureBox6.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(34, 17);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 6;
            this.pictureBox6.TabStop = false;
            // 
            // openpanle2
            // 
            this.openpanle2.BackColor = System.Drawing.Color.Transparent;
            this.openpanle2.Controls.Add(this.pictureBox3);
            this.openpanle2.Controls.Add(this.SPScrew);
            this.openpanle2.Location = new System.Drawing.Point(0, 65);
            this.openpanle2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.openpanle2.Name = "openpanle2";
            this.openpanle2.Size = new System.Drawing.Size(216, 31);
            this.openpanle2.TabIndex = 15;
            this.openpanle2.Paint += new System.Windows.Forms.PaintEventHandler(this.openpanle_Paint);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = global::ValdeVel.Properties.Resources.t2;
            this.pictureBox3.Location = new System.Drawing.Point(14, 9);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(34, 17);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 6;
            this.pictureBox3.TabStop = false;
            // 
            // SPScrew
            // 
            this.SPScrew.AutoSize = true;
            this.SPScrew.BackColor = System.Drawing.Color.Transparent;
            this.SPScrew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SPScrew.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SPScrew.Location = new System.Drawing.Point(50, 9);
            this.SPScrew.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.SPScrew.Name = "SPScrew";
            this.SPScrew.Size = new System.Drawing.Size(58, 17);
            this.SPScrew.TabIndex = 5;
            this.SPScrew.Text = "SPScrew";
            this.SPScrew.Click += new System.EventHandler(this.lblOpenone_Click);
            // 
            // openpanle1
            // 
            this.openpanle1.BackColor = System.Drawing.Color.Transparent;
            this.openpanle1.Controls.Add(this.pbSW5LcrewMenu);
            this.openpanle1.Controls.Add(this.SW5LCrew);
            this.openpanle1.Location = new System.Drawing.Point(0, 34);
            this.openpanle1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.openpanle1.Name = "openpanle1";
            this.openpanle1.Size = new System.Drawing.Size(216, 31);
            this.openpanle1.TabIndex = 14;
            this.openpanle1.Paint += new System.Windows.Forms.PaintEventHandler(this.openpanle_Paint);
            // 
            // pbSW5LcrewMenu
            // 
            this.pbSW5LcrewMenu.Image = global::ValdeVel.Properties.Resources.t1;
            this.pbSW5LcrewMenu.Location = new System.Drawing.Point(14, 9);
            this.pbSW5LcrewMenu.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pbSW5LcrewMenu.Name = "pbSW5LcrewMenu";
            this.pbSW5LcrewMenu.Size = new System.Drawing.Size(34, 17);
            this.pbSW5LcrewMenu.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSW5LcrewMenu.TabIndex = 5;
            this.pbSW5LcrewMenu.TabStop = false;
            // 
            // SW5LCrew
            // 
            this.SW5LCrew.AutoSize = true;
            this.SW5LCrew.BackColor = System.Drawing.Color.Transparent;
            this.SW5LCrew.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SW5LCrew.Location = new System.Drawing.Point(50, 9);
            this.SW5LCrew.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.SW5LCrew.Name = "SW5LCrew";
            this.SW5LCrew.Size = new System.Drawing.Size(72, 17);
            this.SW5LCrew.TabIndex = 5;
            this.SW5LCrew.Text = "SW5LCrew";
            this.SW5LCrew.Click += new System.EventHandler(this.lblOpenone_Click);
            // 
            // NewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1090, 760);
            this.Controls.Add(this.contentpanle);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.panlecontentbuttom);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.ResizeTop);
            this.Controls.Add(this.left);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "NewForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Priveza";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NewForm_FormClosing);
            this.Load += new System.EventHandler(this.NewForm_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.left.ResumeLayout(false);
            this.panlelinkmenu.ResumeLayout(false);
            this.panlelinkmenu.PerformLayout();
            this.panelmeun.ResumeLayout(false);
            this.pnlAlltype.ResumeLayout(false);
            this.pnlAlltype.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panelcinfo.ResumeLayout(false);
            this.panelcinfo.PerformLayout();
            this.panelbtimg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btimgnext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btimgprev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTypePic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResizeTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navigationpanle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pichome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toprightpanle)).EndInit();
            this.toprightpanle.ResumeLayout(false);
            this.toprightpanle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comLang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.English)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chinese)).EndInit();
            this.sysBtn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MinBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuBatchComp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contentpanle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOsScrewMenu)).EndInit();
            this.openpanle5.ResumeLayout(false);
            this.openpanle5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.openpanle4.ResumeLayout(false);
            this.openpanle4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.openpanle3.ResumeLayout(false);
            this.openpanle3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.openpanle2.ResumeLayout(false);
            this.openpanle2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.openpanle1.ResumeLayout(false);
            this.openpanle1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSW5LcrewMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lbtoolbottom;
        private System.Windows.Forms.Panel left;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panelcinfo;
        private System.Windows.Forms.Panel panelbtimg;
        private System.Windows.Forms.Panel panlelinkmenu;
        private System.Windows.Forms.Panel panelmeun;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel ResizeTop;
        private DevExpress.XtraEditors.PanelControl toprightpanle;
        private System.Windows.Forms.Label lblang7;
        private System.Windows.Forms.Label lblang6;
        private System.Windows.Forms.Label lblang5;
        private System.Windows.Forms.Label lblang4;
        private System.Windows.Forms.Label lblang3;
        private System.Windows.Forms.Label lblang2;
        private System.Windows.Forms.Label lblang1;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.PictureBox English;
        private System.Windows.Forms.PictureBox Chinese;
        private System.Windows.Forms.Panel sysBtn;
        private System.Windows.Forms.PictureBox MinBtn;
        private System.Windows.Forms.PictureBox MaxBtn;
        private System.Windows.Forms.PictureBox CloseBtn;
        private System.Windows.Forms.PictureBox menuBatchComp;
        private System.Windows.Forms.PictureBox menuSetting;
        public DevExpress.XtraEditors.PanelControl navigationpanle;
        private System.Windows.Forms.PictureBox pichome;
        private System.Windows.Forms.Panel panlecontentbuttom;
        private PanelExt openpanle5;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Label GYScrew;
        private PanelExt openpanle4;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Label STScrew;
        private PanelExt openpanle3;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label SSSCrew;
        private PanelExt openpanle2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label SPScrew;
        private System.Windows.Forms.PictureBox pbSW5LcrewMenu;
        private System.Windows.Forms.Label SW5LCrew;
        private System.Windows.Forms.Panel pnlAlltype;
        private System.Windows.Forms.Label lballprotype;
        private System.Windows.Forms.Label linklblMenuType;
        private System.Windows.Forms.PictureBox pbTypePic;
        private System.Windows.Forms.Label lbTel;
        private System.Windows.Forms.Label lbcode;
        private System.Windows.Forms.Label lbcompanyaddress;
        private System.Windows.Forms.Label lbcompnayname;
        public DevExpress.XtraEditors.PanelControl contentpanle;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ItemContainer itemContainer1;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.ButtonItem BtAllType;
        private System.Windows.Forms.PictureBox btimgnext;
        private System.Windows.Forms.PictureBox btimgprev;
        private PanelExt openpanle1;
        public DevExpress.XtraEditors.ComboBoxEdit comLang;
        private System.Windows.Forms.Label OSScrew;
        private System.Windows.Forms.PictureBox pbOsScrewMenu;
        private System.Windows.Forms.Label SPTScrew;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ImageList imageList1;
        public DevExpress.XtraEditors.ComboBoxEdit comUnit;
        private System.Windows.Forms.Label lblSetupUnit;
        private System.Windows.Forms.Button btnBatchComp;
    }
}
