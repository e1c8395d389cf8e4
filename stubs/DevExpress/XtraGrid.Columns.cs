// Stand-in for DevExpress (namespace DevExpress.XtraGrid.Columns): a grid column, backed by the
// DataGridView column that shows it.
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

        internal DataGridViewColumn Column { get; }

        public string Name
        {
            get { return Column.Name; }
        }

        internal string FieldName
        {
            get { return Column.DataPropertyName; }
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
