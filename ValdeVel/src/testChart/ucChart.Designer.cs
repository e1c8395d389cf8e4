namespace testChart
{
    partial class ucChart
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblA2Area = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblA2Area
            // 
            this.lblA2Area.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblA2Area.Location = new System.Drawing.Point(149, 44);
            this.lblA2Area.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblA2Area.Name = "lblA2Area";
            this.lblA2Area.Size = new System.Drawing.Size(256, 130);
            this.lblA2Area.TabIndex = 0;
            this.lblA2Area.Text = "A2:配置油冷区\r\nA1:2的文档";
            this.lblA2Area.Visible = false;
            // 
            // ucChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblA2Area);
            this.Name = "ucChart";
            this.Size = new System.Drawing.Size(226, 174);
            this.Load += new System.EventHandler(this.ucChart_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ucChart_Paint);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ucChart_MouseClick);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucChart_MouseMove);
            this.Resize += new System.EventHandler(this.ucChart_Resize);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblA2Area;
    }
}
