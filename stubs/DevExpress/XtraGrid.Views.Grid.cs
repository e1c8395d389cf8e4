// Stand-in for DevExpress (namespace DevExpress.XtraGrid.Views.Grid): a grid view that reads the
// rows of its grid's DataTable and drives the grid's DataGridView (columns, focus, selection,
// cell colours). Its appearance and option settings are only stored.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GroupFooterShowMode { VisibleIfExpanded, VisibleAlways }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowClickEventArgs : EventArgs { }

    public class GridView : BaseView
    {
        private GridColumn focusedColumn;

        public List<GridColumn> Columns { get; } = new List<GridColumn>();

        public event RowClickEventHandler RowClick;

        public event RowCellCustomDrawEventHandler CustomDrawCell;

        private DataView Rows
        {
            get { return (GridControl?.DataSource as DataTable)?.DefaultView; }
        }

        private DataGridView Grid
        {
            get { return GridControl.Grid; }
        }

        public int RowCount
        {
            get { return Rows == null ? 0 : Rows.Count; }
        }

        public object GetRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < RowCount ? Rows[rowHandle] : null;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            DataRowView row = (DataRowView)GetRow(rowHandle);
            return row == null ? null : row[column.FieldName];
        }

        public int FocusedRowHandle
        {
            get { return Grid.CurrentCellAddress.Y; }
            set
            {
                if (value >= 0 && value < Grid.Rows.Count && Grid.Columns.Count > 0)
                    Grid.CurrentCell = Grid.Rows[value].Cells[focusedColumn == null ? 0 : focusedColumn.Column.Index];
            }
        }

        public GridColumn FocusedColumn
        {
            get { return focusedColumn; }
            set { focusedColumn = value; FocusedRowHandle = FocusedRowHandle; }
        }

        public void SelectRow(int rowHandle)
        {
            if (rowHandle >= 0 && rowHandle < Grid.Rows.Count)
                Grid.Rows[rowHandle].Selected = true;
        }

        public void BestFitColumns()
        {
            Grid.AutoResizeColumns();
        }

        // The stand-in grid offers no column filters, so there is none to clear.
        public void ClearColumnsFilter() { }

        internal void PopulateColumns()
        {
            Grid.Columns.Clear();
            focusedColumn = null;
            if (Columns.Exists(c => c.Declared))
            {
                foreach (GridColumn declared in Columns)
                    Grid.Columns.Add(declared.Column);
                return;
            }
            Columns.Clear();
            DataTable table = GridControl.DataSource as DataTable;
            if (table == null) return;
            foreach (DataColumn dataColumn in table.Columns)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.Name = "col" + dataColumn.ColumnName;
                column.DataPropertyName = dataColumn.ColumnName;
                column.HeaderText = dataColumn.Caption;
                Grid.Columns.Add(column);
                Columns.Add(new GridColumn(column));
            }
        }

        // The colour a CustomDrawCell handler gives a cell is shown whether the row is selected
        // or not.
        internal void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
            if (CustomDrawCell == null || e.RowIndex < 0) return;
            RowCellCustomDrawEventArgs args = new RowCellCustomDrawEventArgs(e.RowIndex);
            CustomDrawCell(this, args);
            // Only the handler's BackColor is applied; a ForeColor or Font it sets is ignored
            // here, whereas DevExpress draws the cell with the whole appearance the handler
            // leaves.
            if (args.Appearance.BackColor.IsEmpty) return;
            e.CellStyle.BackColor = args.Appearance.BackColor;
            e.CellStyle.SelectionBackColor = args.Appearance.BackColor;
            e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
        }

        internal void ClickRow(DataGridViewCellMouseEventArgs e)
        {
            // The arguments carry nothing in this stub, unlike DevExpress's RowClickEventArgs,
            // which gives the clicked row handle and mouse details.
            if (e.RowIndex >= 0) RowClick?.Invoke(this, new RowClickEventArgs());
        }

        public string GroupPanelText { get; set; }
        public bool ActiveFilterEnabled { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public string PaintStyleName { get; set; }
        public int RowHeight { get; set; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
    }

    public class GridViewAppearances
    {
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
    }

    public class GridOptionsBehavior
    {
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool Editable { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; }
        public bool AllowFilter { get; set; }
        public bool AllowGroup { get; set; }
        public bool AllowQuickHideColumns { get; set; }
        public bool AllowSort { get; set; }
    }

    public class GridOptionsFilter
    {
        public bool AllowColumnMRUFilterList { get; set; }
        public bool AllowFilterEditor { get; set; }
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; }
        public bool EnableFooterMenu { get; set; }
        public bool ShowAutoFilterRowItem { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; }
        public bool EnableAppearanceFocusedRow { get; set; }
        public bool EnableAppearanceHideSelection { get; set; }
    }

    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowGroupExpandCollapseButtons { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool ShowIndicator { get; set; }
        public bool ShowPreviewLines { get; set; }
        public bool ShowVertLines { get; set; }
    }
}
