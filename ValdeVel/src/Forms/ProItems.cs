/*
 * Fills a scrolling flow panel with one tile for each product of the current screw type when the
 * control loads. Each tile is a picture with a caption, read from the products XML config. The
 * list of product names that got tiles is then passed to NewForm. InitializeComponent must run in
 * the constructor first, because the Load handler adds tiles into the panel it creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValdeVel.Common;
using SyneMex.Common;

namespace ValdeVel.Forms
{
    public class ProItems : UserControl
    {
        private IContainer components;
        private FlowLayoutPanel flowLayoutPanel1;

        public ProItems()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.BackColor = Color.Transparent;
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.Location = new Point(5, 5);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new Padding(10, 3, 3, 10);
            this.flowLayoutPanel1.Size = new Size(800, 540);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // ProItems
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Margin = new Padding(1);
            this.Name = "ProItems";
            this.Padding = new Padding(5);
            this.Size = new Size(810, 550);
            this.Load += new EventHandler(this.ProItems_Load);
            this.ResumeLayout(false);
        }

        private void vScrollBar1_Click(object sender, EventArgs e)
        {

        }

        private void ProItems_Load(object sender, EventArgs e)
        {
            
            string screwType = NewForm.GlobalScrewType;
            string paraPath = FileOperate.getFilePath("\\resources\\ProductsConfig.xml");
            SyneMex.Common.xmlFileReader xrsProductsConfig = new SyneMex.Common.xmlFileReader();
            xrsProductsConfig.xfInit(paraPath);

            // Queries the node path built from the screw type with attribute "img". As used below,
            // each key is a product name and each value an image file path.
            Dictionary<string, string> listProduct = xrsProductsConfig.getproname("/root/Products/" + screwType + "/Product", "img");

            List<string> productNames = new List<string>();
            foreach (KeyValuePair<string, string> kvp in listProduct)
            {
                // Products with a null or empty image value are skipped completely. They get no
                // tile and no entry in productNames, so the names passed to NewForm match the
                // tiles shown.
                if (!string.IsNullOrEmpty(kvp.Value))
                {
                    ImgItem product = new ImgItem();
                    product.proimg.Image = FileOperate.getPicturefileName(FileOperate.getFilePath(kvp.Value), 0);
                    product.proimg.SizeMode = PictureBoxSizeMode.StretchImage;
                    product.lbproname.Text = kvp.Key;
                    product.lbproname.Tag = kvp.Key;
                    flowLayoutPanel1.Controls.Add(product);

                    productNames.Add(kvp.Key);
                }
            }

            NewForm.AddBarOne(productNames);
            NewForm.AddBarOne(productNames);

        }
    }
}
