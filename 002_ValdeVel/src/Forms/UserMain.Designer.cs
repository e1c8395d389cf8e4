using System;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using ValdeVel.Forms.Common;
using SyneMex.Common;
using SyneMex.Models;
using SyneMex.Printer;
using SyneMex.work;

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
    }
}
