using System.Windows.Forms;

namespace ValdeVel.Forms
{
    public partial class MainFrameDranora : Form
    {
        #region 委托

        /// <summary>
        /// 关闭窗口
        /// </summary>
        private delegate void CloseFrm();

        #endregion
    }
}
