using System;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Xml.XPath;
using CLBLL.Algorithm;
using System.Data.OleDb;

namespace ValdeVel.Forms
{
    public partial class UserMain: UserControl
    {
        private void setOutputGridViewColContentShow()
        {
            try
            {
                // Columns[1] is used below, so at least two columns are needed.
                if (gridView1.Columns.Count > 1)
                {
                    this.gridView1.OptionsView.RowAutoHeight = true;
                    // Best fit runs with row auto-height on, which is switched off after the
                    // second column's text options change.
                    this.gridView1.BestFitColumns();

                    this.gridView1.Columns[1].AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
                    this.gridView1.Columns[1].AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
                    this.gridView1.OptionsView.RowAutoHeight = false;

                    this.gridOutPut.Refresh();
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Width where characters above code 255 count two units and others one; "ab中" gives 4. A
        /// null string throws.
        /// </summary>
        private int GetStringLength(string str)
        {
            Encoding.Default.GetByteCount(str);
            int count=str.Length;

            int length = 0;
            for (int i = 0; i < count; i++)
            {
                if (Convert.ToInt32(str.ToCharArray()[i]) > 255)
                    length += 2;
                else
                    length++;
            }
            return length;
        }
    }
}
