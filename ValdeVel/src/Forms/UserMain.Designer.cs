using System;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using SyneMex.Common;
using SyneMex.Models;

namespace ValdeVel.Forms
{
    partial class UserMain
    {
        public void btnBatchComp_Click(object sender, EventArgs e)
        {
            labelS44.Visible = false; tbS44.Visible = false;
            gbLengning.Text = IniFileReader.Reader("gbLengning", gbLengning.Text);
            if (iBatchFlag == 0)
            {
                pnlBacthComputer.Visible = true; pnlBacthComputer.BringToFront(); pnlBacthComputer.Dock = DockStyle.Fill;
                btnBatchComp.BringToFront();
                btnBatchComp.Location = new System.Drawing.Point(20, this.tabControlPanel3.Height - btnBatchComp.Height - 20);//按钮L位置
                panelExt2.Dock = DockStyle.None;
                panelControl1.Dock = DockStyle.None;
                iBatchFlag = 1;

                if (MainFrameDranora.GlobalScrewType == "SW5LCrew")
                {
                    if (FlowNO.objModel == null) { return; }
                    SW5LCrew_Model s5lm = (SW5LCrew_Model)FlowNO.objModel;
                    if (s5lm != null) { tbLnBegin.Text = s5lm.S5.ToString(); tbLnEnd.Text = (s5lm.S5 + 20).ToString(); tbZfBegin.Text = s5lm.S10.ToString(); tbZfEnd.Text = (s5lm.S10 + 20).ToString(); }
                }
                else if (MainFrameDranora.GlobalScrewType == "SS5Crew")
                {
                    if (FlowNO.objModel == null) { return; }
                    SW5LCrew_Model s5lm = (SW5LCrew_Model)FlowNO.objModel;
                    if (s5lm != null) { tbLnBegin.Text = s5lm.S5.ToString(); tbLnEnd.Text = (s5lm.S5 + 20).ToString(); tbZfBegin.Text = s5lm.S10.ToString(); tbZfEnd.Text = (s5lm.S10 + 20).ToString(); }
                }
                else if (MainFrameDranora.GlobalScrewType == "SRCScrew")
                {
                    if (FlowNO.objModel == null) { return; }
                    SRCScrew_Model SRCSm = (SRCScrew_Model)FlowNO.objModel;
                    if (SRCSm != null) { tbLnBegin.Text = SRCSm.S5.ToString(); tbLnEnd.Text = (SRCSm.S5 + 20).ToString(); tbZfBegin.Text = SRCSm.S10.ToString(); tbZfEnd.Text = (SRCSm.S10 + 20).ToString(); }
                }
                else if (MainFrameDranora.GlobalScrewType == "SRCGScrew")
                {
                    if (FlowNO.objModel == null) { return; }
                    SRCScrew_Model SRCSm = (SRCScrew_Model)FlowNO.objModel; SRCSm.PRODUCTTYPE = "SRCGScrew";
                    if (SRCSm != null) { tbLnBegin.Text = SRCSm.S5.ToString(); tbLnEnd.Text = (SRCSm.S5 + 20).ToString(); tbZfBegin.Text = SRCSm.S10.ToString(); tbZfEnd.Text = (SRCSm.S10 + 20).ToString(); }
                }
                else if (MainFrameDranora.GlobalScrewType == "SRCSHcrew")
                {
                    if (FlowNO.objModel == null) { return; }
                    SRCSHcrew_Model SRCSHm = (SRCSHcrew_Model)FlowNO.objModel;
                    if (SRCSHm != null) { tbLnBegin.Text = SRCSHm.S5.ToString(); tbLnEnd.Text = (SRCSHm.S5 + 20).ToString(); tbZfBegin.Text = SRCSHm.S10.ToString(); tbZfEnd.Text = (SRCSHm.S10 + 20).ToString(); }
                }
                else if (MainFrameDranora.GlobalScrewType == "SRCSZHcrew")
                {
                    if (FlowNO.objModel == null) { return; }
                    SRCSZHcrew_Model SRCSZHm = (SRCSZHcrew_Model)FlowNO.objModel;
                    if (SRCSZHm != null) { tbLnBegin.Text = SRCSZHm.S5.ToString(); tbLnEnd.Text = (SRCSZHm.S5 + 20).ToString(); tbZfBegin.Text = SRCSZHm.S10.ToString(); tbZfEnd.Text = (SRCSZHm.S10 + 20).ToString(); }
                }
                else if (MainFrameDranora.GlobalScrewType == "SRCSZLcrew")
                {
                    if (FlowNO.objModel == null) { return; }
                    SRCSZLcrew_Model SRCSZLm = (SRCSZLcrew_Model)FlowNO.objModel;
                    if (SRCSZLm != null) { tbLnBegin.Text = SRCSZLm.S5.ToString(); tbLnEnd.Text = (SRCSZLm.S5 + 20).ToString(); tbZfBegin.Text = SRCSZLm.S10.ToString(); tbZfEnd.Text = (SRCSZLm.S10 + 20).ToString(); }
                }
                else if (MainFrameDranora.GlobalScrewType == "SRCSExcrew")
                {
                    if (FlowNO.objModel == null) { return; }
                    SRCSExcrew_Model SRCSEXm = (SRCSExcrew_Model)FlowNO.objModel;
                    if (SRCSEXm != null) { tbLnBegin.Text = SRCSEXm.S5.ToString(); tbLnEnd.Text = (SRCSEXm.S5 + 20).ToString(); tbZfBegin.Text = SRCSEXm.S10.ToString(); tbZfEnd.Text = (SRCSEXm.S10 + 20).ToString(); }
                }
                else if (MainFrameDranora.GlobalScrewType == "SRCSWcrew")
                {
                    if (FlowNO.objModel == null) { return; }
                    SRCSWcrew_Model SRCSWm = (SRCSWcrew_Model)FlowNO.objModel;
                    if (SRCSWm != null) { tbLnBegin.Text = SRCSWm.S5.ToString(); tbLnEnd.Text = (SRCSWm.S5 + 20).ToString(); tbZfBegin.Text = SRCSWm.S10.ToString(); tbZfEnd.Text = (SRCSWm.S10 + 20).ToString(); }
                }
                else if (MainFrameDranora.GlobalScrewType == "SRCSWExcrew")
                {
                    if (FlowNO.objModel == null) { return; }
                    SRCSWExcrew_Model SRCSWEXm = (SRCSWExcrew_Model)FlowNO.objModel;
                    if (SRCSWEXm != null) { tbLnBegin.Text = SRCSWEXm.S5.ToString(); tbLnEnd.Text = (SRCSWEXm.S5 + 20).ToString(); tbZfBegin.Text = SRCSWEXm.S10.ToString(); tbZfEnd.Text = (SRCSWEXm.S10 + 20).ToString(); }
                }
                else if (MainFrameDranora.GlobalScrewType == "C134Screw")
                {
                    if (FlowNO.objModel == null) { return; }
                    C134Screw_Model C134m = (C134Screw_Model)FlowNO.objModel;
                    if (C134m != null) { tbLnBegin.Text = C134m.S5.ToString(); tbLnEnd.Text = (C134m.S5 + 20).ToString(); tbZfBegin.Text = C134m.S10.ToString(); tbZfEnd.Text = (C134m.S10 + 20).ToString(); }
                }
                else if (MainFrameDranora.GlobalScrewType == "C134SExcrew")
                {
                    if (FlowNO.objModel == null) { return; }
                    C134SExcrew_Model C134SExm = (C134SExcrew_Model)FlowNO.objModel;
                    if (C134SExm != null) { tbLnBegin.Text = C134SExm.S5.ToString(); tbLnEnd.Text = (C134SExm.S5 + 20).ToString(); tbZfBegin.Text = C134SExm.S10.ToString(); tbZfEnd.Text = (C134SExm.S10 + 20).ToString(); }
                }
                else if (MainFrameDranora.GlobalScrewType == "C134SLcrew")
                {
                    if (FlowNO.objModel == null) { return; }
                    C134SLcrew_Model C134SLm = (C134SLcrew_Model)FlowNO.objModel;
                    if (C134SLm != null) { tbLnBegin.Text = C134SLm.S5.ToString(); tbLnEnd.Text = (C134SLm.S5 + 20).ToString(); tbZfBegin.Text = C134SLm.S10.ToString(); tbZfEnd.Text = (C134SLm.S10 + 20).ToString(); }
                }
                else if (MainFrameDranora.GlobalScrewType == "C134SLExcrew")
                {
                    if (FlowNO.objModel == null) { return; }
                    C134SLExcrew_Model C134SLEXm = (C134SLExcrew_Model)FlowNO.objModel;
                    if (C134SLEXm != null) { tbLnBegin.Text = C134SLEXm.S5.ToString(); tbLnEnd.Text = (C134SLEXm.S5 + 20).ToString(); tbZfBegin.Text = C134SLEXm.S10.ToString(); tbZfEnd.Text = (C134SLEXm.S10 + 20).ToString(); }
                }
                else if (MainFrameDranora.GlobalScrewType == "C134SRcrew")
                {
                    if (FlowNO.objModel == null) { return; }
                    C134SRcrew_Model C134SRm = (C134SRcrew_Model)FlowNO.objModel;
                    if (C134SRm != null) { tbLnBegin.Text = C134SRm.S5.ToString(); tbLnEnd.Text = (C134SRm.S5 + 20).ToString(); tbZfBegin.Text = C134SRm.S10.ToString(); tbZfEnd.Text = (C134SRm.S10 + 20).ToString(); }
                }
                else if (MainFrameDranora.GlobalScrewType == "C134SRExcrew")
                {
                    if (FlowNO.objModel == null) { return; }
                    C134SRExcrew_Model C134SREXm = (C134SRExcrew_Model)FlowNO.objModel;
                    if (C134SREXm != null) { tbLnBegin.Text = C134SREXm.S5.ToString(); tbLnEnd.Text = (C134SREXm.S5 + 20).ToString(); tbZfBegin.Text = C134SREXm.S10.ToString(); tbZfEnd.Text = (C134SREXm.S10 + 20).ToString(); }
                }
                else if (MainFrameDranora.GlobalScrewType == "C134SWcrew")
                {
                    if (FlowNO.objModel == null) { return; }
                    C134SWcrew_Model C134SWm = (C134SWcrew_Model)FlowNO.objModel;
                    if (C134SWm != null) { tbLnBegin.Text = C134SWm.S5.ToString(); tbLnEnd.Text = (C134SWm.S5 + 20).ToString(); tbZfBegin.Text = C134SWm.S10.ToString(); tbZfEnd.Text = (C134SWm.S10 + 20).ToString(); }
                }
                else if (MainFrameDranora.GlobalScrewType == "C134SWExcrew")
                {
                    if (FlowNO.objModel == null) { return; }
                    C134SWExcrew_Model C134SWEXm = (C134SWExcrew_Model)FlowNO.objModel;
                    if (C134SWEXm != null) { tbLnBegin.Text = C134SWEXm.S5.ToString(); tbLnEnd.Text = (C134SWEXm.S5 + 20).ToString(); tbZfBegin.Text = C134SWEXm.S10.ToString(); tbZfEnd.Text = (C134SWEXm.S10 + 20).ToString(); }
                }
                else if (MainFrameDranora.GlobalScrewType == "SW3Lcrew")
                {
                    if (FlowNO.objModel == null) { return; }
                    SW3Lcrew_Model SW3Lm = (SW3Lcrew_Model)FlowNO.objModel;
                    if (SW3Lm != null) { tbLnBegin.Text = SW3Lm.S5.ToString(); tbLnEnd.Text = (SW3Lm.S5 + 20).ToString(); tbZfBegin.Text = SW3Lm.S10.ToString(); tbZfEnd.Text = (SW3Lm.S10 + 20).ToString(); }
                }
                else if (MainFrameDranora.GlobalScrewType == "SW3Hcrew")
                {
                    if (FlowNO.objModel == null) { return; }
                    SW3Hcrew_Model SW3Hm = (SW3Hcrew_Model)FlowNO.objModel;
                    if (SW3Hm != null) { tbLnBegin.Text = SW3Hm.S5.ToString(); tbLnEnd.Text = (SW3Hm.S5 + 20).ToString(); tbZfBegin.Text = SW3Hm.S10.ToString(); tbZfEnd.Text = (SW3Hm.S10 + 20).ToString(); }
                }
                else if (MainFrameDranora.GlobalScrewType == "SPcrew")
                {
                    if (FlowNO.objModel == null) { return; }
                    SPcrew_Model SPm = (SPcrew_Model)FlowNO.objModel;
                    if (SPm != null) { tbLnBegin.Text = SPm.S5.ToString(); tbLnEnd.Text = (SPm.S5 + 20).ToString(); tbZfBegin.Text = SPm.S10.ToString(); tbZfEnd.Text = (SPm.S10 + 20).ToString(); }
                }
                else if (MainFrameDranora.GlobalScrewType == "SPScrew")
                {
                    if (FlowNO.objModel == null) { return; }
                    SPScrew_Model SPm = (SPScrew_Model)FlowNO.objModel;
                    if (SPm != null) { tbLnBegin.Text = SPm.S5.ToString(); tbLnEnd.Text = (SPm.S5 + 20).ToString(); tbZfBegin.Text = SPm.S10.ToString(); tbZfEnd.Text = (SPm.S10 + 20).ToString(); }
                }
                else if (MainFrameDranora.GlobalScrewType == "SPMcrew")
                {
                    if (FlowNO.objModel == null) { return; }
                    SPMcrew_Model SPMm = (SPMcrew_Model)FlowNO.objModel;
                    if (SPMm != null) { tbLnBegin.Text = SPMm.S5.ToString(); tbLnEnd.Text = (SPMm.S5 + 20).ToString(); tbZfBegin.Text = SPMm.S10.ToString(); tbZfEnd.Text = (SPMm.S10 + 20).ToString(); }
                }
                else if (MainFrameDranora.GlobalScrewType == "SBcrew")
                {
                    if (FlowNO.objModel == null) { return; }
                    SBcrew_Model SBm = (SBcrew_Model)FlowNO.objModel;
                    if (SBm != null) { tbLnBegin.Text = SBm.S5.ToString(); tbLnEnd.Text = (SBm.S5 + 20).ToString(); tbZfBegin.Text = SBm.S10.ToString(); tbZfEnd.Text = (SBm.S10 + 20).ToString(); }
                }
                else if (MainFrameDranora.GlobalScrewType == "SPTScrew")
                {
                    if (FlowNO.objModel == null) { return; }
                    SPTScrew_Model m = (SPTScrew_Model)FlowNO.objModel;
                    if (m != null)
                    {
                        if (m.S7 == 'N')
                        {
                            tbLnBegin.Text = m.S5.ToString(); tbLnEnd.Text = (m.S5 + 20).ToString(); tbZfBegin.Text = m.S10.ToString(); tbZfEnd.Text = (m.S10 + 20).ToString();
                        }
                        else
                        {
                            labelS44.Visible = true; tbS44.Visible = true;
                            tbLnBegin.Text = m.S3.ToString(); tbLnEnd.Text = (m.S3 + 20).ToString();
                            if (m.S3>140) { tbLnEnd.Text = "140"; }
                            tbZfBegin.Text = m.S10.ToString(); tbZfEnd.Text = (m.S10 + 20).ToString(); tbS44.Text = m.S4.ToString();
                            gbLengning.Text = IniFileReader.Reader("gbLengning_Y", gbLengning.Text);
                        }
                    }
                }
            }
            else
            {
                pnlBacthComputer.Visible = false; pnlBacthComputer.Dock = DockStyle.None;
                panelExt2.Dock = DockStyle.Left;
                panelControl1.Dock = DockStyle.Top;
                btnBatchComp.BringToFront();
                btnBatchComp.Location = new System.Drawing.Point(tabControlPanel3.Width - 70, 10);
                iBatchFlag = 0;
            }
        }

        private void BatchCalculateMain()
        {
            if (MainFrameDranora.GlobalScrewType == "SW5LCrew")
            {
                if (FlowNO.objModel == null) { return; }
                SW5LCrew_Model m = (SW5LCrew_Model)FlowNO.objModel;
                if (m != null) { this.tbLnBegin.Text = m.S3.ToString(); }
            }
            else if (MainFrameDranora.GlobalScrewType == "SS5Crew")
            {
                if (FlowNO.objModel == null) { return; }
                SS5Crew_Model m = (SS5Crew_Model)FlowNO.objModel;
                if (m != null) { this.tbLnBegin.Text = m.S3.ToString(); }
            }
            else if (MainFrameDranora.GlobalScrewType == "SRCScrew")
            {
                if (FlowNO.objModel == null) { return; }
                SRCScrew_Model m = (SRCScrew_Model)FlowNO.objModel;
                if (m != null) { this.tbLnBegin.Text = m.S3.ToString(); }
            }
            else if (MainFrameDranora.GlobalScrewType == "SRCGScrew")
            {
                if (FlowNO.objModel == null) { return; }
                SRCScrew_Model m = (SRCScrew_Model)FlowNO.objModel; m.PRODUCTTYPE = "SRCGScrew";
                if (m != null) { this.tbLnBegin.Text = m.S3.ToString(); } 
            }
            else if (MainFrameDranora.GlobalScrewType == "SRCSHcrew")
            {
                if (FlowNO.objModel == null) { return; }
                SRCSHcrew_Model m = (SRCSHcrew_Model)FlowNO.objModel;
                if (m != null) { this.tbLnBegin.Text = m.S3.ToString(); }
            }
            else if (MainFrameDranora.GlobalScrewType == "SRCSZHcrew")
            {
                if (FlowNO.objModel == null) { return; }
                SRCSZHcrew_Model m = (SRCSZHcrew_Model)FlowNO.objModel;
                if (m != null) { this.tbLnBegin.Text = m.S3.ToString(); }
            }
            else if (MainFrameDranora.GlobalScrewType == "SRCSZLcrew")
            {
                if (FlowNO.objModel == null) { return; }
                SRCSZLcrew_Model m = (SRCSZLcrew_Model)FlowNO.objModel;
                if (m != null) { this.tbLnBegin.Text = m.S3.ToString(); }
            }
            else if (MainFrameDranora.GlobalScrewType == "SRCSExcrew")
            {
                if (FlowNO.objModel == null) { return; }
                SRCSExcrew_Model m = (SRCSExcrew_Model)FlowNO.objModel;
                if (m != null) { this.tbLnBegin.Text = m.S3.ToString(); }
            }
            else if (MainFrameDranora.GlobalScrewType == "SRCSWcrew")
            {
                if (FlowNO.objModel == null) { return; }
                SRCSWcrew_Model m = (SRCSWcrew_Model)FlowNO.objModel;
                if (m != null) { this.tbLnBegin.Text = m.S3.ToString(); }
            }
            else if (MainFrameDranora.GlobalScrewType == "SRCSWExcrew")
            {
                if (FlowNO.objModel == null) { return; }
                SRCSWExcrew_Model m = (SRCSWExcrew_Model)FlowNO.objModel;
                if (m != null) { this.tbLnBegin.Text = m.S3.ToString(); }
            }
            else if (MainFrameDranora.GlobalScrewType == "C134Screw")
            {
                if (FlowNO.objModel == null) { return; }
                C134Screw_Model m = (C134Screw_Model)FlowNO.objModel;
                if (m != null) { this.tbLnBegin.Text = m.S3.ToString(); }
            }
            else if (MainFrameDranora.GlobalScrewType == "C134SExcrew")
            {
                if (FlowNO.objModel == null) { return; }
                C134SExcrew_Model m = (C134SExcrew_Model)FlowNO.objModel;
                if (m != null) { this.tbLnBegin.Text = m.S3.ToString(); }
            }
            else if (MainFrameDranora.GlobalScrewType == "C134SLcrew")
            {
                if (FlowNO.objModel == null) { return; }
                C134SLcrew_Model m = (C134SLcrew_Model)FlowNO.objModel;
                if (m != null) { this.tbLnBegin.Text = m.S3.ToString(); }
            }
            else if (MainFrameDranora.GlobalScrewType == "C134SLExcrew")
            {
                if (FlowNO.objModel == null) { return; }
                C134SLExcrew_Model m = (C134SLExcrew_Model)FlowNO.objModel;
                if (m != null) { this.tbLnBegin.Text = m.S3.ToString(); }
            }
            else if (MainFrameDranora.GlobalScrewType == "C134SRcrew")
            {
                if (FlowNO.objModel == null) { return; }
                C134SRcrew_Model m = (C134SRcrew_Model)FlowNO.objModel;
                if (m != null) { this.tbLnBegin.Text = m.S3.ToString(); }
            }
            else if (MainFrameDranora.GlobalScrewType == "C134SRExcrew")
            {
                if (FlowNO.objModel == null) { return; }
                C134SRExcrew_Model m = (C134SRExcrew_Model)FlowNO.objModel;
                if (m != null) { this.tbLnBegin.Text = m.S3.ToString(); }
            }
            else if (MainFrameDranora.GlobalScrewType == "C134SWcrew")
            {
                if (FlowNO.objModel == null) { return; }
                C134SWcrew_Model m = (C134SWcrew_Model)FlowNO.objModel;
                if (m != null) { this.tbLnBegin.Text = m.S3.ToString(); }
            }
            else if (MainFrameDranora.GlobalScrewType == "C134SWExcrew")
            {
                if (FlowNO.objModel == null) { return; }
                C134SWExcrew_Model m = (C134SWExcrew_Model)FlowNO.objModel;
                if (m != null) { this.tbLnBegin.Text = m.S3.ToString(); }
            }
            else if (MainFrameDranora.GlobalScrewType == "SW3Lcrew")
            {
                if (FlowNO.objModel == null) { return; }
                SW3Lcrew_Model m = (SW3Lcrew_Model)FlowNO.objModel;
                if (m != null) { this.tbLnBegin.Text = m.S3.ToString(); }
            }
            else if (MainFrameDranora.GlobalScrewType == "SW3Hcrew")
            {
                if (FlowNO.objModel == null) { return; }
                SW3Hcrew_Model m = (SW3Hcrew_Model)FlowNO.objModel;
                if (m != null) { this.tbLnBegin.Text = m.S3.ToString(); }
            }
            else if (MainFrameDranora.GlobalScrewType == "SPcrew")
            {
                if (FlowNO.objModel == null) { return; }
                SPcrew_Model m = (SPcrew_Model)FlowNO.objModel;
                if (m != null) { this.tbLnBegin.Text = m.S3.ToString(); }
            }
            else if (MainFrameDranora.GlobalScrewType == "SPScrew")
            {
                if (FlowNO.objModel == null) { return; }
                SPScrew_Model m = (SPScrew_Model)FlowNO.objModel;
                if (m != null) { this.tbLnBegin.Text = m.S3.ToString(); }
            }
            else if (MainFrameDranora.GlobalScrewType == "SPMcrew")
            {
                if (FlowNO.objModel == null) { return; }
                SPMcrew_Model m = (SPMcrew_Model)FlowNO.objModel;
                if (m != null) { this.tbLnBegin.Text = m.S3.ToString(); }
            }
            else if (MainFrameDranora.GlobalScrewType == "SBcrew")
            {
                if (FlowNO.objModel == null) { return; }
                SBcrew_Model m = (SBcrew_Model)FlowNO.objModel;
                if (m != null) { this.tbLnBegin.Text = m.S3.ToString(); }
            }
        }

        /// <summary>
        /// 同一型号不同工况
        /// </summary>
        private void btnSameDevice_Click(object sender, EventArgs e)
        {
            iClickButton = 0;
            BatchShow(true);
        }

        /// <summary>
        /// 同一工况不同型号
        /// </summary>
        private void btnOtherDevice_Click(object sender, EventArgs e)
        {
            iClickButton = 1;
            BatchShow(false);
        }

        private void BatchShow(bool sameDevice)
        {
            showProcess(0);
            try
            {
                gcShowReport.DataSource = BatchRun.Compute(sameDevice, tbLnBegin, tbLnEnd, tbLnStep, tbZfBegin, tbZfEnd, tbZfStep, tbS44);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            showProcess(1);
        }

        private void InitializeComponent()
        {
            this.menuTypeTab = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel6 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel7 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel8 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel9 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabouttxt1 = new DevComponents.DotNetBar.TabItem();
            this.tabtechData1 = new DevComponents.DotNetBar.TabItem();
            this.taboperatingLimit1 = new DevComponents.DotNetBar.TabItem();
            this.tabsupplyScope1 = new DevComponents.DotNetBar.TabItem();
            this.tabtenderText1 = new DevComponents.DotNetBar.TabItem();
            this.tabdimenConnection1 = new DevComponents.DotNetBar.TabItem();
            this.tabproductPhoto1 = new DevComponents.DotNetBar.TabItem();
            this.tabflow1 = new DevComponents.DotNetBar.TabItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.toppanle = new DevExpress.XtraEditors.PanelControl();
            this.lbouttxt1 = new DevExpress.XtraEditors.LabelControl();
            this.lbflow1 = new DevExpress.XtraEditors.LabelControl();
            this.lbtechData1 = new DevExpress.XtraEditors.LabelControl();
            this.lboperatingLimit1 = new DevExpress.XtraEditors.LabelControl();
            this.lbsupplyScope1 = new DevExpress.XtraEditors.LabelControl();
            this.lbtenderText1 = new DevExpress.XtraEditors.LabelControl();
            this.lbdimenConnection1 = new DevExpress.XtraEditors.LabelControl();
            this.lbproductPhoto1 = new DevExpress.XtraEditors.LabelControl();
            this.btnShowTxt = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowWord = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnexportexcel = new System.Windows.Forms.Button();
            this.btnexportpdf = new System.Windows.Forms.Button();
            this.lblDxsxs = new System.Windows.Forms.Label();
            this.lblQdmx = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.panelExt1 = new PanelExt();
            this.panelExt2 = new PanelExt();
            this.picproimglist = new PanelExt();
            this.picproimglist2 = new PanelExt();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel6Tech = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.paneLcontent = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ucChart1 = new testChart.ucChart();
            this.ucChart2 = new testChart.ucChart();
            this.rtbAlarm = new System.Windows.Forms.RichTextBox();
            this.picapplication = new System.Windows.Forms.PictureBox();
            this.tp = new System.Windows.Forms.Label();
            this.limArg3 = new System.Windows.Forms.Label();
            this.limArg4 = new System.Windows.Forms.Label();
            this.limA1Area = new System.Windows.Forms.Label();
            this.lbfiletxt = new System.Windows.Forms.Label();
            this.lbfiletxt1 = new System.Windows.Forms.Label();
            this.btleft = new System.Windows.Forms.PictureBox();
            this.btright = new System.Windows.Forms.PictureBox();
            this.flowNO1 = new FlowNO();
            this.gridOutPut = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.h1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.h2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.h4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridTech = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridsupply = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridfile = new DevExpress.XtraGrid.GridControl();
            this.gridFileView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridfile1 = new DevExpress.XtraGrid.GridControl();
            this.gridViewFile1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridinterface = new DevExpress.XtraGrid.GridControl();
            this.gridinterfaceView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridDH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridinterfacenamec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnBatchComp = new System.Windows.Forms.Button();
            this.pnlBacthComputer = new System.Windows.Forms.Panel();
            this.pnBatchComp = new System.Windows.Forms.Panel();
            this.lblSameDevice = new System.Windows.Forms.Label();
            this.lblOtherDevice = new System.Windows.Forms.Label();
            this.btnSameDevice = new System.Windows.Forms.Button();
            this.btnOtherDevice = new System.Windows.Forms.Button();
            this.gbZhengfa = new System.Windows.Forms.GroupBox();
            this.tbZfBegin = new System.Windows.Forms.TextBox();
            this.tbZfEnd = new System.Windows.Forms.TextBox();
            this.tbZfStep = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.gbLengning = new System.Windows.Forms.GroupBox();
            this.tbLnBegin = new System.Windows.Forms.TextBox();
            this.tbLnEnd = new System.Windows.Forms.TextBox();
            this.tbLnStep = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelS44 = new System.Windows.Forms.Label();
            this.tbS44 = new System.Windows.Forms.TextBox();
            this.gcShowReport = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlProcess = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.dgvShowResult = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();
            // 
            // 输出指标 (tab 0): outputs on the right, application chart and alarm text on the left,
            // export buttons on top in a row (their texts change with the language); the batch panel
            // covers the tab when btnBatchComp is on.
            // 
            this.lbouttxt1.Name = "lbouttxt1";
            this.lbouttxt1.Text = "输出指标";
            this.lbouttxt1.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbouttxt1.AutoSize = true;
            this.lbouttxt1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowTxt.Name = "btnShowTxt";
            this.btnShowTxt.Text = "TXT";
            this.btnShowTxt.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnShowTxt.AutoSize = true;
            this.btnShowTxt.Size = new System.Drawing.Size(50, 24);
            this.btnShowTxt.Click += new System.EventHandler(this.btnShowTxt_Click);
            this.btnShowWord.Name = "btnShowWord";
            this.btnShowWord.Text = "Word";
            this.btnShowWord.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnShowWord.AutoSize = true;
            this.btnShowWord.Size = new System.Drawing.Size(50, 24);
            this.btnShowWord.Click += new System.EventHandler(this.btnShowWord_Click);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Text = "PDF";
            this.simpleButton1.Dock = System.Windows.Forms.DockStyle.Left;
            this.simpleButton1.AutoSize = true;
            this.simpleButton1.Size = new System.Drawing.Size(50, 24);
            this.simpleButton1.Click += new System.EventHandler(this.btnShowPDF_Click);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Text = "Excel";
            this.simpleButton3.Dock = System.Windows.Forms.DockStyle.Left;
            this.simpleButton3.AutoSize = true;
            this.simpleButton3.Size = new System.Drawing.Size(50, 24);
            this.simpleButton3.Click += new System.EventHandler(this.btnShowExcel_Click);
            this.lblDxsxs.Name = "lblDxsxs";
            this.lblDxsxs.Text = "多项式系数";
            this.lblDxsxs.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDxsxs.AutoSize = true;
            this.lblDxsxs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnexportexcel.Name = "btnexportexcel";
            this.btnexportexcel.Text = "↓";
            this.btnexportexcel.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnexportexcel.AutoSize = true;
            this.btnexportexcel.Size = new System.Drawing.Size(28, 24);
            this.btnexportexcel.Click += new System.EventHandler(this.btnexportexcel_Click);
            this.lblQdmx.Name = "lblQdmx";
            this.lblQdmx.Text = "配置清单明细";
            this.lblQdmx.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblQdmx.AutoSize = true;
            this.lblQdmx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnexportpdf.Name = "btnexportpdf";
            this.btnexportpdf.Text = "↓";
            this.btnexportpdf.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnexportpdf.AutoSize = true;
            this.btnexportpdf.Size = new System.Drawing.Size(28, 24);
            this.btnexportpdf.Click += new System.EventHandler(this.btnexportpdf_Click);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Visible = false;
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Controls.Add(this.pictureBox1);
            this.panelControl3.Controls.Add(this.btnexportpdf);
            this.panelControl3.Controls.Add(this.lblQdmx);
            this.panelControl3.Controls.Add(this.btnexportexcel);
            this.panelControl3.Controls.Add(this.lblDxsxs);
            this.panelControl3.Controls.Add(this.simpleButton3);
            this.panelControl3.Controls.Add(this.simpleButton1);
            this.panelControl3.Controls.Add(this.btnShowWord);
            this.panelControl3.Controls.Add(this.btnShowTxt);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Height = 34;
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.lbouttxt1);
            this.ucChart2.Name = "ucChart2";
            this.ucChart2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucChart2.BackColor = System.Drawing.Color.White;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Visible = false;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Text = "应用范围";
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Controls.Add(this.ucChart2);
            this.groupBox1.Controls.Add(this.pictureBox2);
            this.panel7.Name = "panel7";
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Controls.Add(this.groupBox1);
            this.rtbAlarm.Name = "rtbAlarm";
            this.rtbAlarm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbAlarm.ReadOnly = true;
            this.panel4.Name = "panel4";
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Height = 70;
            this.panel4.Controls.Add(this.rtbAlarm);
            this.panelExt2.Name = "panelExt2";
            this.panelExt2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelExt2.Width = 340;
            this.panelExt2.Controls.Add(this.panel7);
            this.panelExt2.Controls.Add(this.panel4);
            this.h1.Name = "h1";
            this.h1.FieldName = "val1";
            this.h1.Visible = false;
            this.h2.Name = "h2";
            this.h2.FieldName = "val2";
            this.h2.Caption = "参数";
            this.h2.Width = 200;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.FieldName = "val3";
            this.gridColumn1.Caption = "单位";
            this.h4.Name = "h4";
            this.h4.FieldName = "val4";
            this.h4.Caption = "数值";
            this.gridView1.Name = "gridView1";
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.h1, this.h2, this.gridColumn1, this.h4 });
            this.gridOutPut.Name = "gridOutPut";
            this.gridOutPut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOutPut.MainView = this.gridView1;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Controls.Add(this.gridOutPut);
            this.btnBatchComp.Name = "btnBatchComp";
            this.btnBatchComp.Text = "批量计算";
            this.btnBatchComp.Size = new System.Drawing.Size(60, 24);
            this.btnBatchComp.Click += new System.EventHandler(this.btnBatchComp_Click);
            // 
            // pnlBacthComputer: the ranges, the two runs and the result grid (hidden until
            // btnBatchComp).
            // 
            this.label3.Name = "label3";
            this.label3.Text = "-";
            this.label3.Location = new System.Drawing.Point(92, 19);
            this.label3.AutoSize = true;
            this.label6.Name = "label6";
            this.label6.Text = "步长";
            this.label6.Location = new System.Drawing.Point(21, 43);
            this.label6.AutoSize = true;
            this.tbZfBegin.Name = "tbZfBegin";
            this.tbZfBegin.Location = new System.Drawing.Point(8, 15);
            this.tbZfBegin.Size = new System.Drawing.Size(80, 21);
            this.tbZfEnd.Name = "tbZfEnd";
            this.tbZfEnd.Location = new System.Drawing.Point(110, 15);
            this.tbZfEnd.Size = new System.Drawing.Size(80, 21);
            this.tbZfStep.Name = "tbZfStep";
            this.tbZfStep.Text = "10";
            this.tbZfStep.Location = new System.Drawing.Point(73, 39);
            this.tbZfStep.Size = new System.Drawing.Size(80, 21);
            this.gbZhengfa.Name = "gbZhengfa";
            this.gbZhengfa.Text = "蒸发温度";
            this.gbZhengfa.Location = new System.Drawing.Point(0, 20);
            this.gbZhengfa.Size = new System.Drawing.Size(203, 64);
            this.gbZhengfa.Controls.Add(this.tbZfBegin);
            this.gbZhengfa.Controls.Add(this.label3);
            this.gbZhengfa.Controls.Add(this.tbZfEnd);
            this.gbZhengfa.Controls.Add(this.label6);
            this.gbZhengfa.Controls.Add(this.tbZfStep);
            this.label4.Name = "label4";
            this.label4.Text = "-";
            this.label4.Location = new System.Drawing.Point(92, 19);
            this.label4.AutoSize = true;
            this.label5.Name = "label5";
            this.label5.Text = "步长";
            this.label5.Location = new System.Drawing.Point(21, 43);
            this.label5.AutoSize = true;
            this.tbLnBegin.Name = "tbLnBegin";
            this.tbLnBegin.Location = new System.Drawing.Point(8, 15);
            this.tbLnBegin.Size = new System.Drawing.Size(80, 21);
            this.tbLnEnd.Name = "tbLnEnd";
            this.tbLnEnd.Location = new System.Drawing.Point(110, 15);
            this.tbLnEnd.Size = new System.Drawing.Size(80, 21);
            this.tbLnStep.Name = "tbLnStep";
            this.tbLnStep.Text = "10";
            this.tbLnStep.Location = new System.Drawing.Point(73, 39);
            this.tbLnStep.Size = new System.Drawing.Size(80, 21);
            this.gbLengning.Name = "gbLengning";
            this.gbLengning.Text = "冷凝温度";
            this.gbLengning.Location = new System.Drawing.Point(207, 20);
            this.gbLengning.Size = new System.Drawing.Size(203, 64);
            this.gbLengning.Controls.Add(this.tbLnBegin);
            this.gbLengning.Controls.Add(this.label4);
            this.gbLengning.Controls.Add(this.tbLnEnd);
            this.gbLengning.Controls.Add(this.label5);
            this.gbLengning.Controls.Add(this.tbLnStep);
            this.tbZfBegin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keypressDouble);
            this.tbZfEnd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keypressDouble);
            this.tbLnBegin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keypressDouble);
            this.tbLnEnd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keypressDouble);
            this.tbZfStep.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keypressNumber);
            this.tbLnStep.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keypressNumber);
            this.tbZfBegin.Leave += new System.EventHandler(this.keepleft);
            this.tbZfEnd.Leave += new System.EventHandler(this.keepleft);
            this.tbZfStep.Leave += new System.EventHandler(this.keepleft);
            this.tbLnBegin.Leave += new System.EventHandler(this.keepleft);
            this.tbLnEnd.Leave += new System.EventHandler(this.keepleft);
            this.tbLnStep.Leave += new System.EventHandler(this.keepleft);
            this.labelS44.Name = "labelS44";
            this.labelS44.Text = "气体冷却器出口温度:";
            this.labelS44.Location = new System.Drawing.Point(414, 30);
            this.labelS44.AutoSize = true;
            this.tbS44.Name = "tbS44";
            this.tbS44.Text = "10";
            this.tbS44.Location = new System.Drawing.Point(540, 27);
            this.tbS44.Size = new System.Drawing.Size(40, 21);
            this.lblSameDevice.Name = "lblSameDevice";
            this.lblSameDevice.Text = "同一型号不同工况";
            this.lblSameDevice.Location = new System.Drawing.Point(0, 92);
            this.lblSameDevice.Size = new System.Drawing.Size(140, 24);
            this.lblSameDevice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSameDevice.Name = "btnSameDevice";
            this.btnSameDevice.Text = "计 算";
            this.btnSameDevice.Location = new System.Drawing.Point(145, 92);
            this.btnSameDevice.Size = new System.Drawing.Size(82, 24);
            this.btnSameDevice.Click += new System.EventHandler(this.btnSameDevice_Click);
            this.lblOtherDevice.Name = "lblOtherDevice";
            this.lblOtherDevice.Text = "同一工况不同型号";
            this.lblOtherDevice.Location = new System.Drawing.Point(240, 92);
            this.lblOtherDevice.Size = new System.Drawing.Size(140, 24);
            this.lblOtherDevice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOtherDevice.Name = "btnOtherDevice";
            this.btnOtherDevice.Text = "计 算";
            this.btnOtherDevice.Location = new System.Drawing.Point(385, 92);
            this.btnOtherDevice.Size = new System.Drawing.Size(82, 24);
            this.btnOtherDevice.Click += new System.EventHandler(this.btnOtherDevice_Click);
            this.pnBatchComp.Name = "pnBatchComp";
            this.pnBatchComp.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnBatchComp.Height = 122;
            this.pnBatchComp.Controls.Add(this.gbZhengfa);
            this.pnBatchComp.Controls.Add(this.gbLengning);
            this.pnBatchComp.Controls.Add(this.labelS44);
            this.pnBatchComp.Controls.Add(this.tbS44);
            this.pnBatchComp.Controls.Add(this.lblSameDevice);
            this.pnBatchComp.Controls.Add(this.btnSameDevice);
            this.pnBatchComp.Controls.Add(this.lblOtherDevice);
            this.pnBatchComp.Controls.Add(this.btnOtherDevice);
            this.gridView5.Name = "gridView5";
            this.gcShowReport.Name = "gcShowReport";
            this.gcShowReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcShowReport.MainView = this.gridView5;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.Location = new System.Drawing.Point(40, 40);
            this.progressBar1.Size = new System.Drawing.Size(300, 20);
            this.pnlProcess.Name = "pnlProcess";
            this.pnlProcess.Visible = false;
            this.pnlProcess.Controls.Add(this.progressBar1);
            this.Column1.Name = "Column1";
            this.Column2.Name = "Column2";
            this.Column3.Name = "Column3";
            this.dgvShowResult.Name = "dgvShowResult";
            this.dgvShowResult.Visible = false;
            this.dgvShowResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Column1, this.Column2, this.Column3 });
            this.panel3.Name = "panel3";
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Controls.Add(this.gcShowReport);
            this.panel3.Controls.Add(this.pnlProcess);
            this.panel3.Controls.Add(this.dgvShowResult);
            this.pnlBacthComputer.Name = "pnlBacthComputer";
            this.pnlBacthComputer.Visible = false;
            this.pnlBacthComputer.Controls.Add(this.panel3);
            this.pnlBacthComputer.Controls.Add(this.pnBatchComp);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Controls.Add(this.btnBatchComp);
            this.tabControlPanel3.Controls.Add(this.pnlBacthComputer);
            this.tabControlPanel3.Controls.Add(this.tabControlPanel1);
            this.tabControlPanel3.Controls.Add(this.panelExt2);
            this.tabControlPanel3.Controls.Add(this.panelControl1);
            this.tabouttxt1.Name = "tabouttxt1";
            this.tabouttxt1.Text = "输出指标";
            // 
            // 技术参数 (tab 1)
            // 
            this.lbtechData1.Name = "lbtechData1";
            this.lbtechData1.Text = "技术参数";
            this.lbtechData1.Location = new System.Drawing.Point(8, 7);
            this.lbtechData1.AutoSize = true;
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Height = 28;
            this.panelControl4.Controls.Add(this.lbtechData1);
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.FieldName = "Attrname";
            this.gridColumn3.Caption = "参数";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.FieldName = "Attrval";
            this.gridColumn7.Caption = "数值";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.FieldName = "dw";
            this.gridColumn10.Caption = "单位";
            this.gridView2.Name = "gridView2";
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn3, this.gridColumn7, this.gridColumn10 });
            this.gridTech.Name = "gridTech";
            this.gridTech.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTech.MainView = this.gridView2;
            this.panel6Tech.Name = "panel6Tech";
            this.panel6Tech.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6Tech.Controls.Add(this.gridTech);
            this.tabControlPanel8.Name = "tabControlPanel8";
            this.tabControlPanel8.Controls.Add(this.panel6Tech);
            this.tabControlPanel8.Controls.Add(this.panelControl4);
            this.tabtechData1.Name = "tabtechData1";
            this.tabtechData1.Text = "技术参数";
            // 
            // 应用范围 (tab 2): the limit chart; picapplication and its labels are the older
            // picture view, kept hidden.
            // 
            this.lboperatingLimit1.Name = "lboperatingLimit1";
            this.lboperatingLimit1.Text = "应用范围";
            this.lboperatingLimit1.Location = new System.Drawing.Point(8, 7);
            this.lboperatingLimit1.AutoSize = true;
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Height = 28;
            this.panelControl5.Controls.Add(this.lboperatingLimit1);
            this.ucChart1.Name = "ucChart1";
            this.ucChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucChart1.BackColor = System.Drawing.Color.White;
            this.picapplication.Name = "picapplication";
            this.picapplication.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picapplication.Visible = false;
            this.picapplication.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picapplication_MouseMove);
            this.picapplication.MouseLeave += new System.EventHandler(this.picapplication_MouseLeave);
            this.picapplication.MouseEnter += new System.EventHandler(this.picapplication_MouseEnter);
            this.tp.Name = "tp";
            this.tp.AutoSize = true;
            this.tp.Visible = false;
            this.limArg3.Name = "limArg3";
            this.limArg3.Visible = false;
            this.limArg4.Name = "limArg4";
            this.limArg4.Visible = false;
            this.limA1Area.Name = "limA1Area";
            this.limA1Area.Visible = false;
            this.panel1.Name = "panel1";
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Controls.Add(this.tp);
            this.panel1.Controls.Add(this.limArg3);
            this.panel1.Controls.Add(this.limArg4);
            this.panel1.Controls.Add(this.limA1Area);
            this.panel1.Controls.Add(this.ucChart1);
            this.panel1.Controls.Add(this.picapplication);
            this.tabControlPanel9.Name = "tabControlPanel9";
            this.tabControlPanel9.Controls.Add(this.panel1);
            this.tabControlPanel9.Controls.Add(this.panelControl5);
            this.taboperatingLimit1.Name = "taboperatingLimit1";
            this.taboperatingLimit1.Text = "应用范围";
            // 
            // 供货范围 (tab 3): the product picture beside the supply scope.
            // 
            this.lbsupplyScope1.Name = "lbsupplyScope1";
            this.lbsupplyScope1.Text = "供货范围";
            this.lbsupplyScope1.Location = new System.Drawing.Point(8, 7);
            this.lbsupplyScope1.AutoSize = true;
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl6.Height = 28;
            this.panelControl6.Controls.Add(this.lbsupplyScope1);
            this.picproimglist2.Name = "picproimglist2";
            this.picproimglist2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picproimglist2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel5.Name = "panel5";
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Width = 260;
            this.panel5.Controls.Add(this.picproimglist2);
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.FieldName = "val1";
            this.gridColumn5.Caption = "序号";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.FieldName = "val2";
            this.gridColumn2.Caption = "名称";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.FieldName = "val3";
            this.gridColumn6.Caption = "供货";
            this.gridView3.Name = "gridView3";
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn5, this.gridColumn2, this.gridColumn6 });
            this.gridsupply.Name = "gridsupply";
            this.gridsupply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridsupply.MainView = this.gridView3;
            this.panel6.Name = "panel6";
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Controls.Add(this.gridsupply);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Controls.Add(this.panel6);
            this.tabControlPanel4.Controls.Add(this.panel5);
            this.tabControlPanel4.Controls.Add(this.panelControl6);
            this.tabsupplyScope1.Name = "tabsupplyScope1";
            this.tabsupplyScope1.Text = "供货范围";
            // 
            // 投标文件 (tab 4, hidden by the constructor): panel2 is what simpleButton2 prints.
            // 
            this.lbtenderText1.Name = "lbtenderText1";
            this.lbtenderText1.Text = "投标文件";
            this.lbtenderText1.Location = new System.Drawing.Point(8, 7);
            this.lbtenderText1.AutoSize = true;
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Text = "打印";
            this.simpleButton2.Location = new System.Drawing.Point(120, 2);
            this.simpleButton2.Size = new System.Drawing.Size(60, 24);
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl8.Height = 28;
            this.panelControl8.Controls.Add(this.lbtenderText1);
            this.panelControl8.Controls.Add(this.simpleButton2);
            this.lbfiletxt.Name = "lbfiletxt";
            this.lbfiletxt.Location = new System.Drawing.Point(48, 8);
            this.lbfiletxt1.Name = "lbfiletxt1";
            this.lbfiletxt1.Location = new System.Drawing.Point(48, 40);
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.FieldName = "Attrname";
            this.gridColumn11.Caption = "参数";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.FieldName = "Attrval";
            this.gridColumn12.Caption = "数值";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.FieldName = "dw";
            this.gridColumn13.Caption = "单位";
            this.gridFileView.Name = "gridFileView";
            this.gridFileView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn11, this.gridColumn12, this.gridColumn13 });
            this.gridfile.Name = "gridfile";
            this.gridfile.Size = new System.Drawing.Size(640, 100);
            this.gridfile.MainView = this.gridFileView;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.FieldName = "val1";
            this.gridColumn4.Caption = "序号";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.FieldName = "val2";
            this.gridColumn8.Caption = "名称";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.FieldName = "val3";
            this.gridColumn9.Caption = "供货";
            this.gridViewFile1.Name = "gridViewFile1";
            this.gridViewFile1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn4, this.gridColumn8, this.gridColumn9 });
            this.gridfile1.Name = "gridfile1";
            this.gridfile1.Size = new System.Drawing.Size(640, 100);
            this.gridfile1.MainView = this.gridViewFile1;
            this.panel2.Name = "panel2";
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.lbfiletxt);
            this.panel2.Controls.Add(this.lbfiletxt1);
            this.panel2.Controls.Add(this.gridfile);
            this.panel2.Controls.Add(this.gridfile1);
            this.tabControlPanel7.Name = "tabControlPanel7";
            this.tabControlPanel7.Click += new System.EventHandler(this.tabControlPanel7_Click);
            this.tabControlPanel7.Controls.Add(this.panel2);
            this.tabControlPanel7.Controls.Add(this.panelControl8);
            this.tabtenderText1.Name = "tabtenderText1";
            this.tabtenderText1.Text = "投标文件";
            // 
            // 外形尺寸及接口 (tab 5): the drawing beside the connection table.
            // 
            this.lbdimenConnection1.Name = "lbdimenConnection1";
            this.lbdimenConnection1.Text = "外形尺寸及接口";
            this.lbdimenConnection1.Location = new System.Drawing.Point(8, 7);
            this.lbdimenConnection1.AutoSize = true;
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Text = "PDF";
            this.simpleButton4.Location = new System.Drawing.Point(160, 2);
            this.simpleButton4.Size = new System.Drawing.Size(60, 24);
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            this.toppanle.Name = "toppanle";
            this.toppanle.Dock = System.Windows.Forms.DockStyle.Top;
            this.toppanle.Height = 28;
            this.toppanle.Controls.Add(this.lbdimenConnection1);
            this.toppanle.Controls.Add(this.simpleButton4);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.GridDH.Name = "GridDH";
            this.GridDH.FieldName = "val1";
            this.GridDH.Caption = "代号";
            this.GridName.Name = "GridName";
            this.GridName.FieldName = "val2";
            this.GridName.Caption = "名称";
            this.gridinterfacenamec.Name = "gridinterfacenamec";
            this.gridinterfacenamec.FieldName = "val3";
            this.gridinterfaceView.Name = "gridinterfaceView";
            this.gridinterfaceView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.GridDH, this.GridName, this.gridinterfacenamec });
            this.gridinterface.Name = "gridinterface";
            this.gridinterface.Dock = System.Windows.Forms.DockStyle.Right;
            this.gridinterface.Width = 320;
            this.gridinterface.MainView = this.gridinterfaceView;
            this.paneLcontent.Name = "paneLcontent";
            this.paneLcontent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneLcontent.Controls.Add(this.pictureBox3);
            this.paneLcontent.Controls.Add(this.gridinterface);
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Controls.Add(this.paneLcontent);
            this.tabControlPanel5.Controls.Add(this.toppanle);
            this.tabdimenConnection1.Name = "tabdimenConnection1";
            this.tabdimenConnection1.Text = "外形尺寸及接口";
            // 
            // 产品照片 (tab 6): one photo at a time, btleft/btright page through them.
            // 
            this.lbproductPhoto1.Name = "lbproductPhoto1";
            this.lbproductPhoto1.Text = "产品照片";
            this.lbproductPhoto1.Location = new System.Drawing.Point(8, 7);
            this.lbproductPhoto1.AutoSize = true;
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Visible = false;
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl9.Height = 28;
            this.panelControl9.Controls.Add(this.lbproductPhoto1);
            this.panelControl9.Controls.Add(this.pictureBox4);
            this.btleft.Name = "btleft";
            this.btleft.Dock = System.Windows.Forms.DockStyle.Left;
            this.btleft.Width = 36;
            this.btleft.BackColor = System.Drawing.Color.Gainsboro;
            this.btleft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btleft.Click += new System.EventHandler(this.btleft_Click);
            this.btright.Name = "btright";
            this.btright.Dock = System.Windows.Forms.DockStyle.Right;
            this.btright.Width = 36;
            this.btright.BackColor = System.Drawing.Color.Gainsboro;
            this.btright.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btright.Click += new System.EventHandler(this.btright_Click);
            this.picproimglist.Name = "picproimglist";
            this.picproimglist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picproimglist.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panelExt1.Name = "panelExt1";
            this.panelExt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExt1.Controls.Add(this.picproimglist);
            this.panelExt1.Controls.Add(this.btleft);
            this.panelExt1.Controls.Add(this.btright);
            this.tabControlPanel6.Name = "tabControlPanel6";
            this.tabControlPanel6.Controls.Add(this.panelExt1);
            this.tabControlPanel6.Controls.Add(this.panelControl9);
            this.tabproductPhoto1.Name = "tabproductPhoto1";
            this.tabproductPhoto1.Text = "产品照片";
            // 
            // 流程图 (tab 7, hidden by the constructor)
            // 
            this.lbflow1.Name = "lbflow1";
            this.lbflow1.Text = "流程图";
            this.lbflow1.Location = new System.Drawing.Point(8, 7);
            this.lbflow1.AutoSize = true;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Height = 28;
            this.panelControl2.Controls.Add(this.lbflow1);
            this.flowNO1.Name = "flowNO1";
            this.flowNO1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Controls.Add(this.flowNO1);
            this.tabControlPanel2.Controls.Add(this.panelControl2);
            this.tabflow1.Name = "tabflow1";
            this.tabflow1.Text = "流程图";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn17.Name = "gridColumn17";
            this.gridView4.Name = "gridView4";
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn14, this.gridColumn15, this.gridColumn16, this.gridColumn17 });
            // 
            // menuTypeTab: the tab indexes 3, 5 and 6 are the ones LoadAll and
            // menuTypeTab_SelectedTabChanged load pictures for.
            // 
            this.menuTypeTab.Name = "menuTypeTab";
            this.menuTypeTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuTypeTab.Size = new System.Drawing.Size(760, 440);
            DevComponents.DotNetBar.TabItem[] tabs = { this.tabouttxt1, this.tabtechData1, this.taboperatingLimit1, this.tabsupplyScope1, this.tabtenderText1, this.tabdimenConnection1, this.tabproductPhoto1, this.tabflow1 };
            DevComponents.DotNetBar.TabControlPanel[] panels = { this.tabControlPanel3, this.tabControlPanel8, this.tabControlPanel9, this.tabControlPanel4, this.tabControlPanel7, this.tabControlPanel5, this.tabControlPanel6, this.tabControlPanel2 };
            for (int i = 0; i < tabs.Length; i++)
            {
                this.menuTypeTab.Controls.Add(panels[i]);
                this.menuTypeTab.Tabs.Add(tabs[i]);
                tabs[i].AttachedControl = panels[i];
                panels[i].TabItem = tabs[i];
            }
            this.menuTypeTab.SelectedTabChanged += new System.EventHandler<DevComponents.DotNetBar.TabStripTabChangedEventArgs>(this.menuTypeTab_SelectedTabChanged);
            // 
            // UserMain
            // 
            this.Name = "UserMain";
            this.Size = new System.Drawing.Size(760, 440);
            this.Controls.Add(this.menuTypeTab);
            this.Load += new System.EventHandler(this.UserMain_Load);
            this.ResumeLayout(false);
        }
    }
}
