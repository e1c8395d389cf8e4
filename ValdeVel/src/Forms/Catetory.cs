/*
 * Shows a fixed-size modal dialog whose tree lists two compressor families, their series and, for
 * the screw family only, the types of each series. Accepting a leaf stores its index path in the
 * three public fields and closes the dialog with DialogResult.OK. The caller reads level1Index to
 * level3Index after ShowDialog returns OK; on Cancel they keep -1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValdeVel.Forms
{
    /// <summary>
    /// 选择产品类别：螺杆/活塞 → 系列 → 型式，与主界面 createTreeview 的树相同。
    /// level1Index、level2Index、level3Index 为 cbeLevel1/2/3 的序号，-1 表示该级不变（活塞压缩机没有第三级）。
    /// </summary>
    public class Catetory : Form
    {
        /// <summary>
        /// Indexes follow the order of nodes in the tree. For example, choosing SW5L gives 0
        /// (screw), 2 (SW is third in the series list) and 2 (third SW type), while choosing SPT
        /// gives 1, 4 and -1.
        /// </summary>
        public int level1Index = -1;
        public int level2Index = -1;
        public int level3Index = -1;

        private TreeView tvCatetory = new TreeView();

        public Catetory()
        {
            bool english = MainFrameDranora.LanguageStatus == "English";
            Text = english ? "Product category" : "产品类别";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(320, 420);

            tvCatetory.Name = "tvCatetory";
            tvCatetory.HideSelection = false;
            tvCatetory.SetBounds(10, 10, 300, 360);
            TreeNode screw = tvCatetory.Nodes.Add(english ? "Screw compressors" : "螺杆压缩机");
            // Each entry has the form series:type,type and is split first at the colon, then at
            // commas, so reordering entries or types changes the indexes reported back.
            foreach (string series in new string[] { "SRC:SRC-S,SRC-G,SRC-S-H,SRC-S-ZL,SRC-S-EX,SRC-S-W,SRC-S-EXW", "134-S:134-S,134-S-L,134-S-R,134-S-W", "SW:SW3L,SW3H,SW5L", "SS5:SS5F,SS5H,SS5W" })
            {
                string[] parts = series.Split(':');
                TreeNode node = screw.Nodes.Add(parts[0]);
                foreach (string type in parts[1].Split(','))
                {
                    node.Nodes.Add(type);
                }
            }
            TreeNode piston = tvCatetory.Nodes.Add(english ? "Piston compressors" : "活塞压缩机");
            foreach (string series in "SP,SPM,SBC,SPS,SPT,SPC4".Split(','))
            {
                piston.Nodes.Add(series);
            }
            tvCatetory.ExpandAll();
            // Because SRC → SRC-S is preselected, pressing OK at once returns 0, 0, 0.
            tvCatetory.SelectedNode = screw.Nodes[0].Nodes[0];
            tvCatetory.NodeMouseDoubleClick += (sender, e) => btnOK_Click(sender, e);

            Button btnOK = new Button();
            btnOK.Name = "btnOK";
            btnOK.Text = english ? "OK" : "确定";
            btnOK.SetBounds(130, 380, 85, 28);
            btnOK.Click += btnOK_Click;
            Button btnCancel = new Button();
            btnCancel.Name = "btnCancel";
            btnCancel.Text = english ? "Exit" : "退出";
            btnCancel.SetBounds(225, 380, 85, 28);
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.Add(tvCatetory);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// Only a leaf (a series without sub-types, or a type) can be chosen.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            TreeNode node = tvCatetory.SelectedNode;
            // Top-level nodes always have children, so they never pass this check; the dialog
            // stays open and nothing is recorded.
            if (node == null || node.Nodes.Count > 0)
            {
                return;
            }
            // Level 2 nodes exist only under the screw family, so any other accepted node is a
            // piston series at level 1, and its parent gives level1Index.
            if (node.Level == 2)
            {
                level1Index = node.Parent.Parent.Index;
                level2Index = node.Parent.Index;
                level3Index = node.Index;
            }
            else
            {
                level1Index = node.Parent.Index;
                level2Index = node.Index;
                level3Index = -1;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
