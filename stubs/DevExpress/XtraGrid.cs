// Stand-in for DevExpress (namespace DevExpress.XtraGrid): a grid control that shows its data
// source through a WinForms DataGridView, driven by its main view (a GridView).
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        private object dataSource;
        private BaseView mainView;

        public GridControl()
        {
            Grid = new DataGridView();
            Grid.Dock = DockStyle.Fill;
            Grid.ReadOnly = true;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.AutoGenerateColumns = false;
            Grid.RowHeadersVisible = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.CellFormatting += (sender, e) => (mainView as GridView)?.FormatCell(e);
            Grid.CellMouseClick += (sender, e) => (mainView as GridView)?.ClickRow(e);
            Controls.Add(Grid);
        }

        internal DataGridView Grid { get; }

        // The view builds one column per data column before the DataGridView binds the rows.
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Grid.DataSource = null;
                (mainView as GridView)?.PopulateColumns();
                Grid.DataSource = value;
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; value.GridControl = this; }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public GridLevelNode LevelTree { get; } = new GridLevelNode();

        // No navigator is shown; this only holds its settings.
        public Control EmbeddedNavigator { get; } = new Control();

        public bool UseDisabledStatePainter { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class GridLevelNode
    {
        public string RelationName { get; set; }

        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
    }
}
