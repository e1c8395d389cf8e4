// Stand-in for DevExpress (namespace DevExpress.XtraGrid.Columns): a grid column, backed by the
// DataGridView column that shows it. Columns the forms create themselves (with their FieldName) are
// the view's columns; without them the view makes one per data column.
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        internal GridColumn(DataGridViewColumn column)
        {
            Column = column;
        }

        public GridColumn() : this(new DataGridViewTextBoxColumn())
        {
            Declared = true;
        }

        internal bool Declared { get; }

        internal DataGridViewColumn Column { get; }

        public string Name
        {
            get { return Column.Name; }
            set { Column.Name = value; }
        }

        public string FieldName
        {
            get { return Column.DataPropertyName; }
            set { Column.DataPropertyName = value; }
        }

        public bool Visible
        {
            get { return Column.Visible; }
            set { Column.Visible = value; }
        }

        public string Caption
        {
            get { return Column.HeaderText; }
            set { Column.HeaderText = value; }
        }

        public int Width
        {
            get { return Column.Width; }
            set { Column.Width = value; }
        }

        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();

        public RepositoryItem ColumnEdit { get; set; }
    }
}
