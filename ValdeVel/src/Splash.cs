/*
 * A borderless, centered startup window with no taskbar button. Its label and progress bar are set
 * through static properties that act on the most recently constructed instance and do nothing once
 * that instance has closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValdeVel
{
    /// <summary>
    /// 启动画面：Program.Main 显示，主窗体建好后关闭。更新检查在界面线程上运行，
    /// 所以 Status 和 PROGRESSBARVALUE 设值后立即重绘。
    /// </summary>
    public class Splash : Form
    {
        private static Splash current;
        private Label lblStatus;
        private ProgressBar progressBar;

        public Splash()
        {
            InitializeComponent();
            current = this;
        }

        /// <summary>状态文字（没有打开的启动画面时不做任何事）</summary>
        public static string Status
        {
            set
            {
                if (current == null) return;
                current.lblStatus.Text = value;
                current.lblStatus.Refresh();
            }
        }

        /// <summary>进度 0–100，超出的值取边界</summary>
        public static int PROGRESSBARVALUE
        {
            set
            {
                if (current == null) return;
                // ProgressBar throws for a value outside its default 0–100 range, so the value is
                // clamped first: 150 sets 100 and -5 sets 0.
                current.progressBar.Value = Math.Max(0, Math.Min(100, value));
                current.progressBar.Refresh();
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // A Splash created later may already have replaced current, and closing an older one
            // must leave the newer one reachable.
            if (current == this) current = null;
            base.OnFormClosed(e);
        }

        private void InitializeComponent()
        {
            this.lblStatus = new Label();
            this.progressBar = new ProgressBar();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new Point(20, 40);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(380, 24);
            // 
            // progressBar
            // 
            this.progressBar.Location = new Point(20, 80);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(380, 20);
            // 
            // Splash
            // 
            this.ClientSize = new Size(420, 130);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.progressBar);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Splash";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Splash";
            this.ResumeLayout(false);
        }
    }
}
