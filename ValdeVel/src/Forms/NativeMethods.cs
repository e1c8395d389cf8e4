using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ValdeVel.Forms
{
    /// <summary>
    /// 窗体边缘拖动方向，由控件名去掉 "Resize" 得到（NewForm 只有 ResizeTop）
    /// </summary>
    public enum ResizeDirection
    {
        Top
    }

    /// <summary>
    /// NewForm 用的窗体辅助方法
    /// </summary>
    public static class NativeMethods
    {
        /// <summary>
        /// 各拖动方向的鼠标形状
        /// </summary>
        public static IDictionary<ResizeDirection, Cursor> cursors = new Dictionary<ResizeDirection, Cursor>
        {
            { ResizeDirection.Top, Cursors.SizeNS }
        };

        /// <summary>
        /// 去掉窗体边框和标题栏
        /// </summary>
        public static void SetWindowNoBorder(IntPtr hwnd)
        {
            Form f = Control.FromHandle(hwnd) as Form;
            if (f != null)
            {
                f.FormBorderStyle = FormBorderStyle.None;
            }
        }
    }
}
