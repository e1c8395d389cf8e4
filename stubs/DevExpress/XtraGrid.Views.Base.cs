// Stand-in for DevExpress (namespace DevExpress.XtraGrid.Views.Base): the base of grid views and
// the cell drawing event.
using System;
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Auto, Always }

    public enum ShowButtonModeEnum { Default, ShowAlways }

    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public GridControl GridControl { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    /// <summary>
    /// Only the row handle and appearance here; DevExpress's arguments also give the column, cell
    /// value and graphics.
    /// </summary>
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle) { RowHandle = rowHandle; }

        public int RowHandle { get; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
