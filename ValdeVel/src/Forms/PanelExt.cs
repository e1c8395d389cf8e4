using System.Windows.Forms;

namespace ValdeVel.Forms
{
    /// <summary>
    /// 容器面板（窗体和控件里按 Panel 使用）
    /// </summary>
    public class PanelExt : Panel
    {
    }
}
