/*
 * Displays a clickable tile: an image inside a bordered panel with a bold caption beneath it.
 * Clicking either the image or the caption passes the caption text to NewForm, then calls
 * NewForm.ItemClickOne.
 */
using System;
using System.Windows.Forms;
using static ValdeVel.Forms.MainFrameDranora;


namespace ValdeVel.Forms
{
    public class ImgItem : UserControl
    {
        /// <summary>
        /// Form控件清理，用于统一释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件初始化

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponent()
        {
            this.lbproname = new System.Windows.Forms.Label();
            this.panelExt1 = new ValdeVel.Forms.PanelExt();
            this.proimg = new System.Windows.Forms.PictureBox();
            this.panelExt1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.proimg)).BeginInit();
            this.SuspendLayout();
            // 
            // lbproname
            // 
            this.lbproname.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbproname.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbproname.Location = new System.Drawing.Point(-1, 108);
            this.lbproname.Name = "lbproname";
            this.lbproname.Size = new System.Drawing.Size(117, 21);
            this.lbproname.TabIndex = 1;
            this.lbproname.Text = "sddsdsdsadsadasdadasdadasdasds";
            this.lbproname.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbproname.Click += new System.EventHandler(this.proimg_DoubleClick);
            // 
            // panelExt1
            // 
            this.panelExt1.BackColor = System.Drawing.Color.Transparent;
            this.panelExt1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelExt1.Controls.Add(this.proimg);
            this.panelExt1.Location = new System.Drawing.Point(3, 3);
            this.panelExt1.Name = "panelExt1";
            this.panelExt1.Padding = new System.Windows.Forms.Padding(2);
            this.panelExt1.Size = new System.Drawing.Size(106, 102);
            this.panelExt1.TabIndex = 3;
            // 
            // proimg
            // 
            this.proimg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.proimg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.proimg.Location = new System.Drawing.Point(2, 2);
            this.proimg.Margin = new System.Windows.Forms.Padding(0);
            this.proimg.Name = "proimg";
            this.proimg.Size = new System.Drawing.Size(100, 96);
            this.proimg.TabIndex = 0;
            this.proimg.TabStop = false;
            this.proimg.Click += new System.EventHandler(this.proimg_DoubleClick);
            // 
            // ImgItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelExt1);
            this.Controls.Add(this.lbproname);
            this.Margin = new System.Windows.Forms.Padding(10);
            this.Name = "ImgItem";
            this.Size = new System.Drawing.Size(113, 132);
            this.panelExt1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.proimg)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Public, so code outside this control can set the image and caption directly.
        /// </summary>
        public System.Windows.Forms.PictureBox proimg;
        public System.Windows.Forms.Label lbproname;
        private PanelExt panelExt1;

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public ImgItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both controls wire this handler to their single Click event, not to a double click.
        /// </summary>
        private void proimg_DoubleClick(object sender, EventArgs e)
        {
            // The caption is stored first so it is already set when ItemClickOne runs.
            NewForm.Proname = lbproname.Text;
            NewForm.ItemClickOne();
        }


    }
}
