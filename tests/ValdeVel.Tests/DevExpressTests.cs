using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace ValdeVel.Tests
{
    /// <summary>The stand-in DevExpress controls (stubs/DevExpress), under Xvfb.</summary>
    public class DevExpressTests
    {
        [Fact]
        public void ComboBoxEditItemsFeedSelectedIndexAndText()
        {
            var combo = new ComboBoxEdit();
            combo.Properties.Items.AddRange(new object[] { "R22", "R134a", "R404A" });
            combo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            int changed = 0;
            combo.SelectedIndexChanged += (s, e) => changed++;
            combo.SelectedIndex = 1;
            Assert.Equal("R134a", combo.Text);
            Assert.Equal(1, changed);
        }

        [Fact]
        public void TextEditEditValueSetsTextAndRaisesEditValueChanged()
        {
            var edit = new TextEdit();
            int changed = 0;
            edit.EditValueChanged += (s, e) => changed++;
            edit.EditValue = 12.5;
            Assert.Equal("12.5", edit.Text);
            edit.Text = "7";
            Assert.Equal(2, changed);
        }

        private static GridControl ShowGrid(Form form, GridView view)
        {
            var table = new DataTable();
            table.Columns.Add("Model", typeof(string));
            table.Columns.Add("Capacity", typeof(double));
            table.Rows.Add("A1", 10.0);
            table.Rows.Add("B2", 20.0);
            table.Rows.Add("C3", DBNull.Value);
            var grid = new GridControl { Dock = DockStyle.Fill };
            grid.MainView = view;
            form.Controls.Add(grid);
            form.Show();
            grid.DataSource = table;
            Application.DoEvents();
            return grid;
        }

        [Fact]
        public void GridViewShowsDataTableRowsCaptionsAndFocus()
        {
            using (var form = new Form { Size = new Size(400, 300) })
            {
                var view = new GridView();
                GridControl grid = ShowGrid(form, view);
                var dgv = (DataGridView)grid.Controls[0];
                Assert.Equal(3, view.RowCount);
                Assert.Equal(3, dgv.Rows.Count);
                Assert.Equal("B2", view.GetRowCellValue(1, view.Columns[0]));
                Assert.Equal(DBNull.Value, view.GetRowCellValue(2, view.Columns[1]));
                Assert.Null(view.GetRow(3));

                view.Columns[1].Caption = "Q0";
                Assert.Equal("Q0", dgv.Columns[1].HeaderText);

                view.SelectRow(2);
                view.FocusedRowHandle = 2;
                Assert.Equal(2, dgv.CurrentCell.RowIndex);
                Assert.True(dgv.Rows[2].Selected);

                grid.DataSource = null;
                Assert.Equal(0, view.RowCount);
                Assert.Empty(view.Columns);
                Assert.Empty(dgv.Columns);
            }
        }

        [Fact]
        public void CustomDrawCellColoursTheRow()
        {
            using (var form = new Form { Size = new Size(400, 300) })
            {
                var view = new GridView();
                view.CustomDrawCell += (s, e) =>
                {
                    if ((string)view.GetRowCellValue(e.RowHandle, view.Columns[0]) == "B2")
                        e.Appearance.BackColor = Color.SkyBlue;
                };
                GridControl grid = ShowGrid(form, view);
                var dgv = (DataGridView)grid.Controls[0];
                using (var bmp = new Bitmap(dgv.Width, dgv.Height))
                {
                    dgv.DrawToBitmap(bmp, new Rectangle(0, 0, dgv.Width, dgv.Height));
                    Rectangle b2 = dgv.GetCellDisplayRectangle(1, 1, false);
                    Rectangle a1 = dgv.GetCellDisplayRectangle(1, 0, false);
                    Assert.Equal(Color.SkyBlue.ToArgb(), bmp.GetPixel(b2.Right - 3, b2.Top + 3).ToArgb());
                    Assert.NotEqual(Color.SkyBlue.ToArgb(), bmp.GetPixel(a1.Right - 3, a1.Top + 3).ToArgb());
                }
            }
        }
    }
}
