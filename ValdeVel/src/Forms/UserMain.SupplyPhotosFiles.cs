/*
 * Serves the product detail view: it reads the product's supply scope, interface dimensions and
 * photos from ProductsConfig.xml, selected by the global screw type and product name, and binds
 * them to grids and picture boxes. It also shows a coordinate tooltip over the application chart,
 * marks points on a bitmap, pages through product photos, lays out the file tab and prints a
 * snapshot of panel2. The methods share state held elsewhere in the class: the chart calibration
 * (zeroPoin, coefficient, range, srange), the lookup table dtoutput, the supply table reused by
 * the file tab, and the photo list with its index and cache. LoadSupply must run before LoadFile,
 * which reads supplyScopeTable's row count, and LoadImg must fill the photo list before the arrow
 * buttons are used.
 */
using DevExpress.XtraEditors;
using ValdeVel.Common;
using SyneMex.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ValdeVel.Forms
{
    public partial class UserMain : UserControl
    {
        /// <summary>
        /// 获取查找电流对应的电压值
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        private double GetDataValue(string filter)
        {
            // Returns 0 when no lookup table is loaded or nothing matches, so callers cannot tell
            // a missing match from a real zero.
            if (dtoutput == null)
                return 0;
            DataView dv = new DataView(dtoutput);
            // Substring match on column val2, with single quotes doubled so the value stays inside
            // the RowFilter string literal; for example, "12" matches both "120" and "312", and
            // the first row in table order wins.
            dv.RowFilter = "val2 LIKE '%" + (filter ?? string.Empty).Replace("'", "''") + "%'";

            DataTable dtFound = dv.ToTable();
            if (dtFound.Rows.Count == 0)
                return 0;
            DataRow dr = dtFound.Rows[0];

            return Convert.ToDouble(dr[2].ToString());
        }

        /// <summary>
        /// Marks (x,y) with a small red dot and a label, but only when IsInRange accepts the raw
        /// pixel point; otherwise it shows a localized message and returns the bitmap unchanged.
        /// </summary>
        private Bitmap SetDock(Bitmap bmp, int x, int y, string text)
        {
            string msg = "";
            if (!IsInRange(new System.Drawing.Point(x, y)))
            {

                if (MainFrameDranora.LanguageStatus.Equals("English"))
                {
                    msg = "Excessive application range!";
                }
                else if (MainFrameDranora.LanguageStatus.Equals("Chinese"))
                {
                    msg = "应用范围超限!";
                }
                else if (MainFrameDranora.LanguageStatus.Equals("Italy"))
                {
                    msg = "Limite ambito applicazione superato ";
                }
                else if (MainFrameDranora.LanguageStatus.Equals("Korean"))
                {
                    msg = "응용범위 초과!";
                }
                else if (MainFrameDranora.LanguageStatus.Equals("Arabic"))
                {
                    msg = "تجاوز نطاق التطبيق الحدود";
                }
                // For a language not listed above, msg stays empty and an empty box is shown.
                MessageBox.Show(msg);
                return bmp;
            }
            System.Drawing.Graphics g1 = System.Drawing.Graphics.FromImage(bmp);
            int rr = 2;
            // Walks a 4×4 block from x-2 to x+1 and colours pixels closer than 2 to the centre;
            // for x=y=10, (9,9) at distance 1.41 turns red, while (8,10) at exactly 2 does not.
            for (int i = (x - rr); i < (x + rr); i++)
            {
                for (int j = (y - rr); j < (y + rr); j++)
                {

                    if (rr > PointWidth(i, j, x, y))
                        bmp.SetPixel(i, j, System.Drawing.Color.Red);
                }
            }
            g1.DrawImage(bmp, bmp.Width, 0, bmp.Width, bmp.Height);
            System.Drawing.Font f1 = new System.Drawing.Font("宋体", 12, FontStyle.Regular);

            System.Drawing.SolidBrush sb = new System.Drawing.SolidBrush(System.Drawing.Color.Red);

            // Places the label 28 pixels left of and 10 pixels below the marked point.
            g1.DrawString(text, f1, sb, new PointF(x - 28, y + 10));
            return bmp;
        }

        /// <summary>
        /// Euclidean pixel distance between (x,y) and (x1,y1), used to round off the dot in
        /// SetDock.
        /// </summary>
        private double PointWidth(int x, int y, int x1, int y1)
        {
            return Math.Sqrt((x - x1) * (x - x1) + (y - y1) * (y - y1));
        }

        /// <summary>
        /// 生成对照坐标字符串
        /// </summary>
        /// <param name="current"></param>
        /// <returns></returns>
        private string GetTempString(Point current)
        {
            // Converts a pixel to chart units by subtracting the chart origin and dividing by the
            // per-axis scale, negating Y because screen Y grows downward, and truncating with the
            // int cast; for example, origin (50,400), scale (2,4) and point (150,200) give
            // "50,50".
            int x = (int)((current.X - zeroPoin.X) / coefficient.Item1);
            int y = (int)(-(current.Y - zeroPoin.Y) / coefficient.Item2);
            return x + "," + y;
        }

        /// <summary>
        /// 生成对照坐标字符串
        /// </summary>
        /// <param name="current"></param>
        /// <returns></returns>
        private string GetTempString_old(Point current)
        {
            // Uses an alternate vertical scale, srange.Item3, when Y lies in the pixel band from
            // srange.Item2 to srange.Item1.
            double dy = coefficient.Item2;
            if (srange != null)
            {
                if (current.Y <= srange.Item1 && current.Y >= srange.Item2)
                {
                    dy = srange.Item3;
                }
                else
                {
                    // Outside that band, the main vertical scale is used and 20 is added to the Y
                    // value; Math.Round rounds halves to the even number.
                    return Math.Round((current.X - zeroPoin.X) / coefficient.Item1) + ","
                                + (Math.Round(-(current.Y - zeroPoin.Y) / dy) + 20);
                }
            }
            return Math.Round((current.X - zeroPoin.X) / coefficient.Item1) + ","
                                + Math.Round(-(current.Y - zeroPoin.Y) / dy);
        }

        /// <summary>
        /// 判断点是否符合要求
        /// </summary>
        /// <param name="current"></param>
        /// <returns></returns>
        protected internal bool IsInRange_old(Point current)
        {
            // Applies the same unit conversion as GetTempString_old and compares the result in
            // chart units, whereas IsInRange compares raw pixels against range.
            double x = Math.Round((current.X - zeroPoin.X) / coefficient.Item1);
            double y = Math.Round(-(current.Y - zeroPoin.Y) / coefficient.Item2);
            bool result = x >= range.Item1
                && x <= range.Item2
                && y >= range.Item3
                && y <= range.Item4;
            return result;
        }

        private bool IsInRange(Point current)
        {
            // Treats range as pixel bounds (minX, maxX, minY, maxY), inclusive at both ends; with
            // no range set, every point is out of range.
            int x = current.X;
            int y = current.Y;
            bool result = false;
            if (range != null)
            {
                result = x >= range.Item1
                    && x <= range.Item2
                    && y >= range.Item3
                    && y <= range.Item4;
            }
            return result;
        }

        /// <summary>
        /// 体现
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picapplication_MouseMove(object sender, MouseEventArgs e)
        {
            Point point = new Point(e.X, e.Y);
            // While inside the bounds, the tooltip follows the cursor and shows chart coordinates;
            // outside them, it is hidden.
            if (IsInRange(point))
            {
                (sender as PictureBox).Cursor = Cursors.Cross;
                // tipIsShow keeps Show from being called again on every move while the tooltip is
                // already visible.
                if (!tipIsShow)
                {
                    tp.Show();
                    tipIsShow = true;
                }
                tp.Text = GetTempString(e.Location);
                // Offsets the tooltip 5 pixels right of and 5 pixels above the cursor, so it does
                // not sit under the pointer.
                tp.Location = new Point(e.X + 5, e.Y - 5);
            }
            else
            {
                tp.Hide();
                tipIsShow = false;
                (sender as PictureBox).Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// 隐藏控制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picapplication_MouseLeave(object sender, EventArgs e)
        {
            // Resetting the flag lets the next in-range move call Show again.
            tp.Hide();
            tipIsShow = false;
        }

        private void picapplication_MouseEnter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 装载供电范围
        /// </summary>
        private void LoadSupply()
        {

            //控制器
            supplyScopeTable = new DataTable();
            // Three text columns hold the three comma-separated parts of each supply entry;
            // LoadFile later binds this table to gridfile1 as well.
            supplyScopeTable.Columns.Add("val1", typeof(string));
            supplyScopeTable.Columns.Add("val2", typeof(string));
            supplyScopeTable.Columns.Add("val3", typeof(string));
            DataRow dr;
            string screwtypestr = MainFrameDranora.GlobalScrewType;
            string pramstr = MainFrameDranora.Proname;

            string ProductsConfigpath = FileOperate.getFilePath(@"\resources\ProductsConfig.xml");

            xmlFileReader r = new xmlFileReader();
            r.xfInit(ProductsConfigpath);

            // Reads the SupplyScope attributes of the product node named by Proname, in the
            // current UI language.
            Dictionary<string, string> dc = r.getnodeAttrList("/root/Products/" + screwtypestr + "/Product", pramstr, "SupplyScope", MainFrameDranora.LanguageStatus);
            foreach (var item in dc)
            {
                dr = supplyScopeTable.NewRow();
                string[] strList = item.Value.Split(',');
                // Only values with exactly three comma-separated parts become rows; any other
                // count is dropped.
                if (strList.Length == 3)
                {
                    dr[0] = strList[0];
                    dr[1] = strList[1];
                    // An empty third part becomes a single space when the second part is present,
                    // so "A,B," stores " "; if both are empty, val3 stays DBNull.
                    if (strList[2] != "")
                        dr[2] = strList[2];
                    else if (strList[1] != "")
                        dr[2] = " ";
                    supplyScopeTable.Rows.Add(dr);
                }
            }

            gridsupply.DataSource = supplyScopeTable;
            r = null;
        }

        /// <summary>
        /// 装载接口
        /// </summary>
        private void LoadInterface()
        {
            // Without a selected product, nothing is changed, so the grid and picture keep their
            // previous content.
            if (string.IsNullOrEmpty(MainFrameDranora.Proname)) return;

            gridinterfacenamec.Caption = MainFrameDranora.Proname;

            DataTable dtInterface = new DataTable();
            dtInterface.Columns.Add("val1", typeof(string));
            dtInterface.Columns.Add("val2", typeof(string));
            dtInterface.Columns.Add("val3", typeof(string));
            string screwtypestr = MainFrameDranora.GlobalScrewType;
            string pramstr = MainFrameDranora.Proname;

            string ProductsConfigpath = FileOperate.getFilePath(@"\resources\ProductsConfig.xml");

            xmlFileReader r = new xmlFileReader();
            r.xfInit(ProductsConfigpath);
            try
            {
                // Releases the previous dimension picture before a new one is loaded; the empty
                // catch absorbs the exception raised when no image is set yet.
                sizeImg = null;
                pictureBox3.Image.Dispose();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            catch (Exception)
            {
            }
            pictureBox3.Image = null;
            // The first read is language-independent and is used only to find picture entries.
            Dictionary<string, string> dc = r.getnodeAttrList("/root/Products/" + screwtypestr + "/Product", pramstr, "DimensionConnection");
            foreach (var item in dc)
            {
                DataRow dtInterfaceRow = dtInterface.NewRow();

                // Each attribute whose key contains "ConnUrl" and has a value loads a picture; if
                // several match, the last one stays shown.
                if (item.Key.IndexOf("ConnUrl") > -1 && item.Value != "")
                {
                    //采用绝对路径
                    string url = FileOperate.getFilePath(item.Value);

                    sizeImg = FileOperate.getPicturefileName(url, 1);

                    // Scales the box height to the image's aspect ratio at the current width; for
                    // example, width 400 and an 800×600 image give height 300.
                    pictureBox3.Height = (int)(pictureBox3.Width * ((float)sizeImg.Height / (float)sizeImg.Width));

                    pictureBox3.Image = sizeImg;
                }

            }
            resizeSizePic();
            // The second read uses the UI language; each value of the form "a,b" becomes a row of
            // attribute name, a and b.
            dc = r.getnodeAttrList("/root/Products/" + screwtypestr + "/Product", pramstr, "DimensionConnection", MainFrameDranora.LanguageStatus);
            foreach (var item in dc)
            {
                DataRow dtInterfaceRow = dtInterface.NewRow();
                string[] strList = item.Value.Split(',');
                // Values that do not split into exactly two parts are skipped.
                if (strList.Length == 2)
                {
                    dtInterfaceRow[0] = item.Key;
                    dtInterfaceRow[1] = strList[0];
                    dtInterfaceRow[2] = strList[1];
                    dtInterface.Rows.Add(dtInterfaceRow);
                }
            }

            gridinterface.DataSource = dtInterface;
            r = null;
        }
        /// <summary>
        /// 图片
        /// </summary>
        private void LoadImg()
        {
            // Rebuilds the photo path list that the arrow buttons page through.
            imgliststr = new List<string>();
            imgliststr.Clear();
            string screwtypestr = MainFrameDranora.GlobalScrewType;
            string pramstr = MainFrameDranora.Proname;

            string ProductsConfigpath = FileOperate.getFilePath(@"\resources\ProductsConfig.xml");

            xmlFileReader r = new xmlFileReader();
            r.xfInit(ProductsConfigpath);

            // Collects every ProdectPhoto attribute value as a photo path, in the order the reader
            // returns them.
            Dictionary<string, string> dc = r.getnodeAttrList("/root/Products/" + screwtypestr + "/Product", pramstr, "ProdectPhoto");
            foreach (var item in dc)
            {
                imgliststr.Add(item.Value);
            }            

            if (imgliststr.Count > 0)
            {
                // Only the first photo is loaded here; the others are loaded into dicImgs the
                // first time the arrow buttons reach them.
                dicImgs[0] = FileOperate.getPicturefileName(FileOperate.getFilePath(imgliststr[0]), 0);
                picproimglist.BackgroundImage = null;
                picproimglist.BackgroundImage = dicImgs[0];
                imgindex = 0;
            }
            r = null;
        }
        private void LoadImg2()
        {
            string screwtypestr = MainFrameDranora.GlobalScrewType;
            string pramstr = MainFrameDranora.Proname;

            string ProductsConfigpath = FileOperate.getFilePath(@"\resources\ProductsConfig.xml");

            xmlFileReader r = new xmlFileReader();
            r.xfInit(ProductsConfigpath);

            // Reads the img attribute of every product node and keeps the first non-empty entry
            // whose key equals the current product name.
            Dictionary<string, string> dc = r.getproname("/root/Products/" + screwtypestr + "/Product", "img");
            foreach (var item in dc)
            {
                if (!string.IsNullOrEmpty(item.Value) && item.Key == pramstr)
                {
                    // Writes into slot 0 of the same dicImgs cache that the photo pager uses,
                    // replacing whatever was stored there.
                    dicImgs[0] = FileOperate.getPicturefileName(FileOperate.getFilePath(item.Value), 0);

                    picproimglist2.BackgroundImage = null;
                    picproimglist2.BackgroundImage = dicImgs[0];
                    break;
                }
            }

            r = null;
        }

        private void LoadImg2_old()
        {
            // Follows the same steps as LoadImg but shows the first photo on picproimglist2.
            imgliststr = new List<string>();
            imgliststr.Clear();
            string screwtypestr = MainFrameDranora.GlobalScrewType;
            string pramstr = MainFrameDranora.Proname;

            string ProductsConfigpath = FileOperate.getFilePath(@"\resources\ProductsConfig.xml");

            xmlFileReader r = new xmlFileReader();
            r.xfInit(ProductsConfigpath);

            Dictionary<string, string> dc = r.getnodeAttrList("/root/Products/" + screwtypestr + "/Product", pramstr, "ProdectPhoto");
            foreach (var item in dc)
            {
                imgliststr.Add(item.Value);
            }


            if (imgliststr.Count > 0)
            {
                dicImgs[0] = FileOperate.getPicturefileName(FileOperate.getFilePath(imgliststr[0]), 0);
                picproimglist2.BackgroundImage = null;
                picproimglist2.BackgroundImage = dicImgs[0];
                imgindex = 0;
            }
            r = null;
        }

        /// <summary>
        /// 加载文件
        /// </summary>
        private void LoadFile()
        {
            // Sets the print button caption by language; Russia receives the same caption as
            // Chinese, and any other language keeps the current text.
            if (MainFrameDranora.LanguageStatus == "Chinese")
            {
                simpleButton2.Text = "打印";
            }
            else if (MainFrameDranora.LanguageStatus == "Russia")
            {
                simpleButton2.Text = "打印";
            }
            else if (MainFrameDranora.LanguageStatus == "English")
            {
                simpleButton2.Text = "Print";
            }
            else if (MainFrameDranora.LanguageStatus == "Korean")
            {
                simpleButton2.Text = "인쇄";
            }
            else if (MainFrameDranora.LanguageStatus == "Arabic")
            {
                simpleButton2.Text = "الطبع";
            }
            else if (MainFrameDranora.LanguageStatus == "Italy")
            {
                simpleButton2.Text = "Stampa";
            }
            // sh is the top of gridfile; the second label's branch always overwrites the first, so
            // the final value is 100 or 70.
            int sh = 0;

            // Label text comes from the INI file, keyed by the control's name.
            lbfiletxt.Text = IniFileReader.Reader(lbfiletxt.Name, "");
            // Text longer than 59 characters gets a taller label.
            if (lbfiletxt.Text.Length > 59)
            {
                lbfiletxt.Size = new Size(733, 30);
                sh = 70;
            }
            else
            {
                lbfiletxt.Size = new Size(733, 20);
                sh = 60;
            }
            lbfiletxt1.Text = IniFileReader.Reader(lbfiletxt1.Name, "");
            if (lbfiletxt1.Text.Length > 59)
            {
                lbfiletxt1.Size = new Size(733, 50);
                sh = 100;
            }
            else
            {
                lbfiletxt1.Size = new Size(733, 20);
                sh = 70;
            }

            this.gridfile.Location = new Point(48, sh);
            this.gridfile.DataSource = techDataTable;
            // 35 pixels for the header plus 25 per row; with 4 rows, the grid is 135 pixels high.
            this.gridfile.Height = 35 + techDataTable.Rows.Count * 25;

            // Places gridfile1 30 pixels below gridfile: with 4 rows and sh=70, gridfile ends at
            // 205 and gridfile1 starts at 235.
            this.gridfile1.Location = new Point(47, techDataTable.Rows.Count * 25 + sh + 30 + 35);
            this.gridfile1.DataSource = supplyScopeTable;
            // Sized at 25 pixels per row with no header allowance.
            this.gridfile1.Height = supplyScopeTable.Rows.Count * 25;
        }
        #region 折叠
        private void btleft_Click(object sender, EventArgs e)
        {
            // Moves one photo back, wrapping from the first photo to the last; with 3 photos,
            // index 0 goes to -1 and wraps to 2.
            clearImg();
            if (imgindex >= 0)
            {
                imgindex--;
                if (imgindex >= 0)
                {
                    if (!dicImgs.ContainsKey(imgindex))
                    {
                        // Loads each photo from disk only the first time its index is shown, then
                        // reuses it from dicImgs.
                        dicImgs[imgindex] = FileOperate.getPicturefileName(FileOperate.getFilePath(imgliststr[imgindex]), 1);

                    }
                    picproimglist.BackgroundImage = dicImgs[imgindex];
                }
                else
                {
                    imgindex = imgliststr.Count - 1;
                    // An empty photo list leaves the index at 0 and shows nothing.
                    if (imgindex < 0)
                    {
                        imgindex = 0;
                        return;
                    }

                    if (!dicImgs.ContainsKey(imgindex))
                    {
                        dicImgs[imgindex] = FileOperate.getPicturefileName(FileOperate.getFilePath(imgliststr[imgindex]), 1);
                    }
                    picproimglist.BackgroundImage = dicImgs[imgindex];
                }

            }
        }
        private void btright_Click(object sender, EventArgs e)
        {
            clearImg();
            // Moves one photo forward, wrapping past the end; with 3 photos, index 2 becomes 3 and
            // wraps to 0, and an empty list does nothing.
            if (imgindex < imgliststr.Count)
            {
                imgindex++;
                if (!dicImgs.ContainsKey(imgindex) && imgindex < imgliststr.Count)
                {
                    dicImgs[imgindex] = FileOperate.getPicturefileName(FileOperate.getFilePath(imgliststr[imgindex]), 1);

                }
                if (imgindex < imgliststr.Count)
                {
                    picproimglist.BackgroundImage = dicImgs[imgindex];
                }
                else
                {
                    imgindex = 0;
                    if (!dicImgs.ContainsKey(imgindex))
                    {
                        dicImgs[imgindex] = FileOperate.getPicturefileName(FileOperate.getFilePath(imgliststr[imgindex]), 1);
                    }
                    picproimglist.BackgroundImage = dicImgs[imgindex];
                }
            }
        }

        private void menuTypeTab_Click(object sender, EventArgs e)
        {

        }
        #endregion

        private Bitmap DrawMeToBitmap(Control Obj)
        {
            // Sizes the snapshot from the farthest right and bottom edges of the child controls
            // rather than from Obj's own size, plus one pixel; with no children, it is 1×1.
            int maxWidth = 0, maxHeight = 0;
            foreach (Control C in Obj.Controls)
            {
                if (C.Right > maxWidth) maxWidth = C.Right;
                if (C.Bottom > maxHeight) maxHeight = C.Bottom;
            }
            maxWidth++;
            maxHeight++;
            Bitmap BackGround = new Bitmap(maxWidth, maxHeight);
            Graphics GraphicsFromObj = Graphics.FromImage(BackGround);
            using (Brush BackGroundBrush = new SolidBrush(Obj.BackColor))
            {
                // Fills the background first, so gaps between children keep the panel's colour.
                GraphicsFromObj.FillRectangle(BackGroundBrush, new Rectangle(0, 0, BackGround.Width, BackGround.Height));
                foreach (Control C in Obj.Controls)
                {
                    using (Bitmap ControlBitmap = new Bitmap(C.Width, C.Height))
                    {
                        // Each child is rendered at its own size and pasted at its location, in
                        // Controls collection order, so later children cover earlier ones; the
                        // caller owns the returned bitmap.
                        C.DrawToBitmap(ControlBitmap, C.ClientRectangle);
                        GraphicsFromObj.DrawImage(ControlBitmap, C.Location);
                    }
                }
            }
            return BackGround;
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            PrintDialog pd = new PrintDialog();
            PrintDocument docToPrint = new PrintDocument();
            docToPrint.PrintPage += new PrintPageEventHandler(docToPrint_PrintPage);
            pd.Document = docToPrint;
            // Prints only when the user confirms the dialog; the handler never sets HasMorePages,
            // so the output is a single page.
            DialogResult result = pd.ShowDialog();
            if (result == DialogResult.OK)
            {
                docToPrint.Print();
            }
        }
        private void docToPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Takes a fresh snapshot of panel2 for each page it prints.
            Bitmap bmp = DrawMeToBitmap(panel2);
            // Drawn at the page origin in the default printer units of 1/100 inch, so a
            // 700-pixel-wide panel prints about 7 inches wide.
            e.Graphics.DrawImage(bmp, 0, 0, bmp.Width, bmp.Height);
        }
    }
}
