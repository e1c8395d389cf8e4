/*
 * Builds a borderless, always-on-top white window of 260 by 60 pixels. It is centered on the
 * screen, has no taskbar button, and its only content is a label that fills it with a centered
 * Chinese and English loading message.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ValdeVel.Forms
{
    /// <summary>
    /// 加载页面：主界面加载数据时在线程 threadPub 上模态显示，由 CloseLoadingHandle 关闭。
    /// </summary>
    public class FrmLoading : Form
    {
        public FrmLoading()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(260, 60);
            BackColor = Color.White;
            Label lblLoading = new Label();
            lblLoading.Text = "正在加载，请稍候… / Loading…";
            lblLoading.TextAlign = ContentAlignment.MiddleCenter;
            lblLoading.Dock = DockStyle.Fill;
            Controls.Add(lblLoading);
        }
    }
}
