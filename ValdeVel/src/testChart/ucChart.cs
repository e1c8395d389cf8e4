/*
 * Draws a scaled X/Y chart with GDI+ on a user control: axes and a dashed grid from the
 * begin/end/step fields, a polyline from dataPoint, straight segments from SLines, text from
 * SChars, a legend, and a highlighted point dPoint. Each Paint runs drawXY first because it sets
 * the plot corners xPoint and yPoint and the pixel intervals that every later data-to-pixel
 * conversion reads. Mouse movement stores the cursor and repaints so its data coordinates are
 * shown, and a click inside the plot moves dPoint there and reports it through myclick.
 */
using SyneMex.Common;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ValdeVel.Common;

namespace testChart
{
    public partial class ucChart : UserControl
    {
        /// <summary>
        /// Axis titles: sY is drawn vertically at the left edge and sX is centred under the x-axis.
        /// A null title draws as empty text.
        /// </summary>
        public string sX;
        public string sY;
        /// <summary>
        /// Data range of each axis. Nothing is drawn unless end exceeds begin and step is positive,
        /// and (end - begin) / step, by integer division, gives the number of grid intervals.
        /// </summary>
        public int xBegin;
        public int xEnd;
        public int xStep;
        public int yBegin;
        public int yEnd;
        public int yStep;
        // 图形的x坐标
        private Point xPoint;
        // 图形的y坐标
        private Point yPoint;
        /// <summary>
        /// 点信息
        /// </summary>
        public PointF[] dataPoint;
        /// <summary>
        /// 特殊点
        /// </summary>
        public PointF dPoint;

        /// <summary>
        /// 线信息
        /// </summary>
        public string[,] SLines;
  
        /// <summary>
        /// 文字信息
        /// </summary>
        public string[,] SChars;
        /// <summary>
        /// Text for lblA2Area; each "{}" becomes a line break when drawXY shows the label.
        /// </summary>
        public string A2AREA;
        /// <summary>
        /// 0 keeps lblA2Area hidden; any other value shows it, provided SChars has entries.
        /// </summary>
        public int islblA2AreaShow;
        /// <summary>
        /// 1 makes drawXY reserve iTuliSpace pixels on the right; 0 makes drawTuli skip the legend.
        /// Other values draw the legend without reserving space.
        /// </summary>
        public int iShowTuli;
        /// <summary>
        /// Set to 180 at the start of every paint, before drawXY reads it.
        /// </summary>
        private int iTuliSpace;
        /// <summary>
        /// 1 enlarges legend fonts and lifts the first three legend labels further above their
        /// sample lines.
        /// </summary>
        public int iRussia;
        /// <summary>
        /// Pixels per step on each axis, computed in drawXY and read by every mapping; they keep
        /// their previous values, 0 before the first layout, when drawXY returns early.
        /// </summary>
        private int xInterval;
        private int yInterval;
        /// <summary>
        /// iYShow is the x offset of the origin, leaving room for y labels; iXShow is the space
        /// kept below the x-axis for its labels and title.
        /// </summary>
        private int iXShow = 60 ;
        private int iYShow = 60;
        /// <summary>
        /// Last cursor position in control pixels, written by MouseMove and read by the paint
        /// readout and by MouseClick.
        /// </summary>
        private float mx;
        private float my;
        /// <summary>
        /// Called after a click inside the plot, with the clicked data coordinates as an "x,y"
        /// string in the sender argument and null event args.
        /// </summary>
        public EventHandler myclick;        
        public ucChart()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lays out the plot and draws axes, grid, tick labels and titles. It sets xPoint as the
        /// bottom-left origin and yPoint with X as the right edge and Y as the top.
        /// </summary>
        private void drawXY(PaintEventArgs e)
        {
            if (xEnd - xBegin <= 0 || xStep <= 0)
                return;
            if (yEnd - yBegin <= 0 || yStep <= 0)
                return;
            int width = this.Width;
            int height = this.Height;

            // The legend width is taken out before the size checks, so a narrow control can lose
            // its chart entirely once the legend is shown.
            if (iShowTuli == 1)
                width -= iTuliSpace;
           
            // Below 100 pixels nothing is drawn and the layout fields keep their old values.
            if (width < 100)
                return;
            if (height < 100)
                return;
            int margin = 5;
            xPoint = new Point(100, 100);
            yPoint = new Point(100, 100);
            //判断画布以那边为主缩放
            if ((double)(height - iXShow - margin) / (width - iYShow - margin)  > 0.62)
            {
                // Ratio above 0.62 means a tall canvas, so the width sets the height. A 400 x 300
                // control without legend gives 235 / 335 ≈ 0.70, origin (60, 212) and top-right
                // (335, 5).
                xPoint.X = iYShow;
                xPoint.Y = (int)((width - iYShow - margin) * 0.62) + margin;
                yPoint.X = width - iYShow - margin;
                yPoint.Y = margin;
            }
            else
            {
                // Wide canvas: height sets the width. A 600 x 300 control gives 235 / 535 ≈ 0.44,
                // origin (60, 235) and right edge 60 + (int)(235 / 0.62) = 439.
                xPoint.X = iYShow;
                xPoint.Y = height - iXShow - margin;
                yPoint.X = iYShow + (int)((height - iXShow - margin) / 0.62);
                yPoint.Y = margin;
            }
            // The label sits 10 pixels right of the plot's right edge.
            if (SChars == null ||SChars.Length == 0 || islblA2AreaShow == 0)
            {
                lblA2Area.Visible = false;
            }
            else
            {
                lblA2Area.Location = new Point(yPoint.X + 10, 10);
                // If A2AREA is null, Replace throws and is caught, so the label keeps its previous
                // text but is still shown.
                try
                {
                    lblA2Area.Text = A2AREA.Replace("{}", "\r\n");
                }
                catch (Exception)
                { 
                    
                }
                lblA2Area.Visible = true;
            }
            // 计算x，y轴上面点的数量和间隔数量            
            int sxStepsNumber = (xEnd - xBegin) / xStep;
            // Integer divisions: xBegin 0, xEnd 100, xStep 20 gives 5 steps, and a 275-pixel span
            // gives xInterval 55. A remainder of pixels is dropped, so the last grid line can stop
            // short of yPoint.X.
            int syStepsNumber = (yEnd - yBegin) / yStep;
            xInterval = (yPoint.X - xPoint.X) / sxStepsNumber;
            yInterval = (xPoint.Y - yPoint.Y) / syStepsNumber;
            Graphics graphics = e.Graphics;
            Pen xypen = new Pen(Color.Black, 2);
            xypen.EndCap = LineCap.Flat;
            // X-axis along the bottom, then the y-axis up the left side, both 2 pixels wide.
            graphics.DrawLine(xypen, xPoint, new Point(yPoint.X, xPoint.Y));
            graphics.DrawLine(xypen, xPoint, new Point(xPoint.X, yPoint.Y));
            Font f2 = new Font("Arial", 12);
            StringFormat vem = new StringFormat(StringFormatFlags.DirectionVertical);
            // The vertical title is centred between the top and the x-axis using its measured
            // width, because it runs downwards.
            graphics.DrawString(this.sY ?? "", f2, new SolidBrush(Color.Black), 5, (xPoint.Y - TextRenderer.MeasureText(sY, f2).Width) / 2, vem);
            graphics.DrawString(this.sX ?? "", f2, new SolidBrush(Color.Black), (yPoint.X - TextRenderer.MeasureText(sX, f2).Width) / 2, xPoint.Y + 30);
            Pen gidpen = new Pen(Color.Black, 1);
            gidpen.DashStyle = DashStyle.Dash;
            // Index 0 lies on the axis itself, so it gets no dashed line. The last index gets a
            // solid line that closes the frame.
            for (int i = 0; i <= sxStepsNumber; i++)
            {
                graphics.DrawString(((xBegin + i * xStep)).ToString().PadRight(3, ' '), this.Font, Brushes.Black, new PointF(xPoint.X + i * xInterval - 7, xPoint.Y + 3));
                if(i > 0 )
                    graphics.DrawLine(gidpen, new Point(xPoint.X + i * xInterval, xPoint.Y), new Point(xPoint.X + i * xInterval, yPoint.Y));
                if(i == sxStepsNumber)
                    graphics.DrawLine(xypen, new Point(xPoint.X + i * xInterval, xPoint.Y), new Point(xPoint.X + i * xInterval, yPoint.Y));
            }
            for (int i = 0; i <= syStepsNumber; i++)
            {
                // Left padding to four characters keeps the y tick labels roughly right-aligned
                // left of the axis.
                graphics.DrawString(((yBegin + i * yStep)).ToString().PadLeft(4, ' '), this.Font, Brushes.Black, new PointF(xPoint.X - 30, xPoint.Y - i * yInterval - 5));
                if (i > 0)
                    graphics.DrawLine(gidpen, new Point(xPoint.X, xPoint.Y - i * yInterval), new Point(yPoint.X, xPoint.Y - i * yInterval));
                if (i == syStepsNumber)
                    graphics.DrawLine(xypen, new Point(xPoint.X, xPoint.Y - i * yInterval), new Point(yPoint.X, xPoint.Y - i * yInterval));
            }
            xypen.Dispose();
            gidpen.Dispose();
        }

        //绘制限定数据
        private void drawLimitData(PaintEventArgs e)
        {
            // Draws the dataPoint values as one connected blue polyline.
            if (dataPoint == null || dataPoint.Length == 0)
                return;
            PointF[] mapPoint = new PointF[dataPoint.Length];//map point
            for (int i = 0; i < dataPoint.Length; i++)
            {
                // Float division keeps positions between ticks: x 50 with xBegin 0, xStep 20,
                // xInterval 55 maps to 60 + 2.5 × 55 = 197.5.
                float newY = xPoint.Y - (dataPoint[i].Y - yBegin) / yStep * yInterval;
                float newX = xPoint.X + (dataPoint[i].X - xBegin) / xStep * xInterval;
                PointF asdf = new PointF(newX, newY);
                mapPoint[i] = asdf;
            }
            Graphics graphics = e.Graphics;
            Pen xypen = new Pen(Color.FromArgb(0, 176, 240), 3);
            graphics.DrawLines(xypen, mapPoint); 
            xypen.Dispose();
        }

        //绘制线
        private void drawLines(PaintEventArgs e)
        {
            // Each SLines row holds start point, end point, line type and colour as strings.
            if (SLines == null || SLines.Length == 0)
                return;
            Graphics graphics = e.Graphics;

            string sp1; string sp2; string stype; string clr;
            // One two-point array is reused for every row. Unparsable points come back from
            // xyToPointf as 100000, 100000 and are mapped like any other value.
            PointF[] mapPoint = new PointF[2];//map point
            // type and clrTu live outside the loop, so a row whose type or colour fails to parse
            // reuses the previous row's values.
            int type = 0;
            Color clrTu = Color.FromName("#000000");
            for (int i = 0; i < SLines.GetLength(0); i++)
            {
                sp1 = SLines[i, 0];
                sp2 = SLines[i, 1];
                stype = SLines[i, 2];
                clr = SLines[i, 3];
                try
                {
                    PointF p1 = this.xyToPointf(sp1);
                    mapPoint[0] = xyToMapPoint(p1);
                    PointF p2 = this.xyToPointf(sp2);
                    mapPoint[1] = xyToMapPoint(p2);
                }
                catch (Exception ex)
                { }

                try
                {
                    type = int.Parse(stype);
                }
                catch (Exception ex)
                {; }
                try
                {
                    // A colour containing "#" is read as HTML notation; otherwise it is read as
                    // "r,g,b" decimal components.
                    if (clr.IndexOf("#") > -1)
                    {
                        clrTu = ColorTranslator.FromHtml(clr);
                    }
                    else
                    {
                        string[] clrvalue = clr.ToString().Split(',');
                        clrTu = Color.FromArgb(
                            int.Parse(clrvalue[0]),
                            int.Parse(clrvalue[1]),
                            int.Parse(clrvalue[2])
                           );
                    }
                }
                catch (Exception ex)
                { 
                    
                }
                Pen pen = new Pen(clrTu, 3);
                // Type 0 draws a fine dotted line with one-pixel dashes and gaps; any other type
                // draws solid.
                if (type == 0)
                {
                    pen.DashStyle = DashStyle.DashDotDot;
                    pen.DashPattern = new float[] { 1, 1 };
                }
                graphics.DrawLines(pen, mapPoint);
                pen.Dispose();
            }
        }

        //绘制文字
        private void drawChars(PaintEventArgs e)
        {
            // Each SChars row holds a "(x,y)" position, the text and, when the array has three
            // columns, a colour.
            if (SChars == null || SChars.Length == 0)
                return;

            Graphics graphics = e.Graphics;

            string scoord; string scontent; string clr;
            PointF xy = new PointF(0, 0);
            PointF mapPoint = new PointF(0, 0);//map point
            Color clrTu = Color.Black;
            for (int i = 0; i < SChars.GetLength(0); i++)
            {
                scoord = SChars[i, 0];
                scontent = SChars[i, 1];
                // With two columns, clrTu stays black. A failed colour parse keeps the colour of
                // the previous row.
                if (SChars.GetLength(1) == 3)
                {
                    clr = SChars[i, 2];
                    try
                    {
                        if (clr.IndexOf("#") > -1)
                        {
                            clrTu = ColorTranslator.FromHtml(clr);
                        }
                        else
                        {
                            string[] clrvalue = clr.ToString().Split(',');
                            clrTu = Color.FromArgb(
                                int.Parse(clrvalue[0]),
                                int.Parse(clrvalue[1]),
                                int.Parse(clrvalue[2])
                                );
                        }
                    }
                    catch (Exception ex)
                    {; }

                }
                try
                {
                    xy = this.xyToPointf(scoord);
                    mapPoint = xyToMapPoint(xy);
                }
                catch (Exception ex)
                { }

                Font f2 = new Font("Arial", 12f, FontStyle.Bold);
                // The mapped point is the top-left corner of the text, not its centre.
                graphics.DrawString(scontent.Trim(), f2, new SolidBrush(clrTu), mapPoint.X, mapPoint.Y);
            }
        }

        //绘制图例
        private void drawTuli(PaintEventArgs e)
        {
            // Draws five legend rows, each a 30-pixel sample line with its label 32 pixels right
            // of the line start.
            if (iShowTuli == 0)
                return;
            Graphics graphics = e.Graphics;
            // Starts just right of the plot, inside the space reserved through iTuliSpace.
            int spaceX = yPoint.X + 2;
            int space = 16;
            int clSpace = 12;//行间距
            int chartSize = 8;//字体大小
            // suiTiao raises the label above its sample line so the text sits level with the line.
            int suiTiao = 6 ;
            if(iRussia == 1)
            {
                chartSize = 10;
                suiTiao = 10;
            }
            //大于400时
            if (this.Height > 400)
            {
                // Controls taller than 400 pixels get wider row spacing and larger text.
                clSpace = 18;//行间距
                chartSize = 12;//字体大小
                if(iRussia == 1)
                    chartSize = 14;//字体大小
            }
            // First row: a red line with a filled red dot, the same marker style Paint uses for
            // dPoint.
            float fx = spaceX;
            float fy = space;
            PointF start = new PointF(fx, fy);
            fx = spaceX + 30;
            fy = space;
            PointF end = new PointF(fx, fy);
            Pen pen = new Pen(Color.FromArgb(255, 0, 0), 3);
            graphics.DrawLine(pen, start, end);
            /// drawsign
            fx = spaceX + 12;
            fy = space - 4;
            graphics.DrawEllipse(Pens.Red, fx, fy, 7, 7);
            SolidBrush s  = new SolidBrush(Color.Red  );
            graphics.FillEllipse(s, fx, fy, 7, 7);

            fx = spaceX + 32;
            fy = space - suiTiao;
            Font f2 = new Font("Times New Roman", chartSize);
            // The first three labels come from IniFileReader.Reader with a key and a Chinese text;
            // the last two are fixed strings.
            graphics.DrawString(IniFileReader.Reader("chartCondition", "选型工况"), f2, new SolidBrush(Color.Black), fx, fy);
            pen.Dispose();

            // Each following row moves clSpace pixels down.
            space = space + clSpace;
            fx = spaceX;
            fy = space;
            start = new PointF(fx, fy);
            fx = spaceX + 30;
            fy = space;
            end = new PointF(fx, fy);
            pen = new Pen(Color.FromArgb(0, 176, 240), 3);
            graphics.DrawLine(pen, start, end);
            fx = spaceX + 32;
            fy = space - suiTiao;
            f2 = new Font("Times New Roman", chartSize);
            graphics.DrawString(IniFileReader.Reader("chartLimit", "应用范围"), f2, new SolidBrush(Color.Black), fx, fy);
            pen.Dispose();

            space = space + clSpace;
            fx = spaceX;
            fy = space;
            start = new PointF(fx, fy);
            fx = spaceX + 30;
            fy = space;
            end = new PointF(fx, fy);
            pen = new Pen(Color.FromArgb(255, 0, 0), 3);
            graphics.DrawLine(pen, start, end);
            fx = spaceX + 32;
            fy = space - suiTiao;
            f2 = new Font("Times New Roman", chartSize);
            graphics.DrawString(IniFileReader.Reader("chartYoulengque", "油冷却线"), f2, new SolidBrush(Color.Black), fx, fy);
            pen.Dispose();

            space = space + clSpace;
            fx = spaceX;
            fy = space;
            start = new PointF(fx, fy);
            fx = spaceX + 30;
            fy = space;
            end = new PointF(fx, fy);
            pen = new Pen(Color.FromArgb(85, 142, 213), 3);
            pen.DashStyle = DashStyle.DashDotDot;
            graphics.DrawLine(pen, start, end);
            fx = spaceX + 32;
            // The last two rows use a fixed offset of 6 instead of suiTiao, so iRussia does not
            // move them.
            fy = space - 6;
            f2 = new Font("Times New Roman", chartSize);
            graphics.DrawString("Vi=L", f2, new SolidBrush(Color.Black), fx, fy);
            pen.Dispose();

            space = space + clSpace;
            fx = spaceX;
            fy = space;
            start = new PointF(fx, fy);
            fx = spaceX + 30;
            fy = space;
            end = new PointF(fx, fy);
            pen = new Pen(Color.FromArgb(146, 208, 80), 3);
            pen.DashStyle = DashStyle.DashDotDot;
            graphics.DrawLine(pen, start, end);
            fx = spaceX + 32;
            fy = space - 6;
            f2 = new Font("Times New Roman", chartSize);
            graphics.DrawString("Vi=H", f2, new SolidBrush(Color.Black), fx, fy);
            pen.Dispose();
        }

        // 将xy格式的数据装换成坐标点
        private PointF xyToPoint(string sx, string sy)
        {
            // Parses two separate strings and maps them to pixels in one step. A parse failure
            // uses 100000 for both values before mapping.
            PointF point;
            float fx;
            float fy;
            try
            {
                fx = float.Parse(sx);
                fy = float.Parse(sy);
            }
            catch (Exception ex)
            {
                fx = 100000; fy = 100000;
            }
            // Y方向是反方向的
            float newY = (float)(xPoint.Y - (fy - yBegin) / yStep * yInterval);
            float newX = (float)(xPoint.X + (fx - xBegin) / xStep * xInterval);
            point = new PointF(newX, newY);
            return point;
        }

        // 将xy格式的数据装换成坐标点
        private PointF xyToMapPoint(PointF ruePoint)
        {
            // Turns a data-space point into control pixels, with y growing upwards from xPoint.Y.
            PointF point;

            // Y方向是反方向的
            float newY = (float)(xPoint.Y - (ruePoint.Y - yBegin) / yStep * yInterval);
            float newX = (float)(xPoint.X + (ruePoint.X - xBegin) / xStep * xInterval);
            point = new PointF(newX, newY);

            return point;
        }
        /// <summary>
        /// 将字符串转换为节点
        /// </summary>
        /// <param name="strXy"></param>
        /// <returns></returns>
        private PointF xyToPointf(string strXy)
        {
            // "(50,30)" loses its parentheses, splits on the comma and yields 50, 30. Each part
            // passes through GlobalConst.translateToEurope before float.Parse. Any failure,
            // including a missing second part, returns 100000, 100000.
            PointF point;
            float fx;
            float fy;
            string value = "";
            try
            {
                string[] values = strXy.Replace("(", "").Replace(")", "").Split(',');
                value = GlobalConst.translateToEurope(values[0]);
                fx = float.Parse(value);
                value = GlobalConst.translateToEurope(values[1]);
                fy = float.Parse(value);
            }
            catch (Exception ex)
            {
                fx = 100000; fy = 100000;
            }
            point = new PointF(fx, fy);
            return point;
        }

        private void ucChart_Paint(object sender, PaintEventArgs e)
        {

            // Double buffering is switched on here, on every paint.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            iTuliSpace = 180;
            // drawXY must run first: the methods after it read the xPoint, yPoint and intervals it
            // sets.
            this.drawXY(e);
            drawLimitData(e);
            drawLines(e);
            drawChars(e);
            drawTuli(e);
            Graphics graphics = e.Graphics;
            Font f2 = new Font("Arial", 9);
            SolidBrush sb = new SolidBrush(Color.Red);
            SolidBrush s2 = new SolidBrush(Color.Black);
            // dPoint is mapped with the same formula as the other data.
            float newX = (float)(xPoint.X + (dPoint.X - xBegin) / xStep * xInterval); ;
            float newY = (float)(xPoint.Y - (dPoint.Y - yBegin) / yStep * yInterval);
            // When the marker would sit above or left of the control, only a one-pixel outline is
            // drawn at the corner. The fill below still uses the computed position.
            if ((newX - 1) < 0 || (newY - 1) < 0 )
            {
                graphics.DrawEllipse(Pens.Red, 0, 0, 1, 1);
            }
            else
            {
                try
                {
                    graphics.DrawEllipse(Pens.Red, newX - 1, newY - 1, 7, 7);
                }
                catch (Exception ex)
                {
                    graphics.DrawEllipse(Pens.Red, 0, 0, 7, 7);
                }
            }
            graphics.FillEllipse(sb, newX - 1, newY - 1, 7, 7);
            // The label shows dPoint rounded to whole numbers, just below the marker.
            graphics.DrawString("(" + dPoint.X.ToString("0") + "," + dPoint.Y.ToString("0") + ")", f2, s2, new PointF(newX - 20, newY + 10));


            //x recount
            if (mx < xPoint.X || mx > yPoint.X)
                return;
            // The readout appears only while the stored cursor lies inside the plot rectangle,
            // edges included.
            if (my < yPoint.Y || my > xPoint.Y)
                return;
            // Reverses the mapping: mx 197.5 with origin x 60, xInterval 55, xStep 20 and xBegin 0
            // gives (137.5 / 55) × 20 = 50.
            float fx = (mx - xPoint.X) / xInterval * xStep + xBegin;
            float fy = (xPoint.Y - my) / yInterval * yStep + yBegin;
            graphics.DrawString("(" + fx.ToString("0") + "," + fy.ToString("0") + ")", f2, s2, new PointF(mx - 28, my + 10));
        }  

        private void ucChart_Load(object sender, EventArgs e)
        {
 
        }

        private void ucChart_Resize(object sender, EventArgs e)
        {
  
        }

        private void ucChart_MouseMove(object sender, MouseEventArgs e)
        {
            // Repainting on every move redraws the whole chart so the coordinate readout follows
            // the cursor.
            this.mx = e.X;
            this.my = e.Y;
            this.Refresh();
        }

        private void ucChart_MouseClick(object sender, MouseEventArgs e)
       {
            // Without a subscriber, clicks do nothing, and dPoint can change only through its
            // public field.
            if (this.myclick != null)
            {
                // Uses the position from the last MouseMove, not the click arguments. A click
                // outside the plot returns before dPoint is changed.
                float fx = (mx - xPoint.X) / xInterval * xStep + xBegin;
                float fy = (xPoint.Y - my) / yInterval * yStep + yBegin;
                if (mx < xPoint.X || mx > yPoint.X)
                    return;
                if (my < yPoint.Y || my > xPoint.Y)
                    return;
                dPoint.X = fx;
                dPoint.Y = fy;
                this.Refresh();
                // "#0" rounds to whole numbers, so the subscriber receives a string such as
                // "50,30".
                this.myclick(fx.ToString("#0") + "," + fy.ToString("#0"), null);                
            }
        }
    }
}
