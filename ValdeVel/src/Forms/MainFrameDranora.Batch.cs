/*
 * Sets up and shows the batch-calculation panel for the currently selected screw type. The click
 * handler hides the optional S44 controls and reads a caption through IniFileReader. It then
 * compares GlobalScrewType against a fixed set of type names, casts the shared FlowNO.objModel to
 * the matching model class and fills the range text boxes from that model's fields. Next it moves
 * panel14 into a temporary modal form, takes the panel back once the dialog closes, and clears the
 * report grid. BatchCalculateMain uses the same dispatch but only writes the model's S3 into
 * tbLnBegin. Both methods read FlowNO.objModel and GlobalScrewType, so these must be set before
 * either method runs.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SyneMex.Common;
using SyneMex.Models;

namespace ValdeVel.Forms
{
    public partial class MainFrameDranora : Form
    {
        /// <summary>
        /// 批量处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btnBatchComp_Click(object sender, EventArgs e)
        {
            // The S44 label and box start hidden on every click. Only the SPTScrew branch with an
            // S7 other than 'N' shows them again, so picking another type after that one hides
            // them.
            labelS44.Visible = false;
            tbS44.Visible = false;
            // The caption is looked up under the key gbLengning, with the current caption passed
            // as the second argument. The SPTScrew branch may later replace it with the entry read
            // under gbLengning_Y.
            gbLengning.Text = IniFileReader.Reader("gbLengning", gbLengning.Text);
            // panel14 is made visible and set to fill its parent before it is moved into the
            // dialog below, so it also fills the dialog.
            panel14.Visible = true;
            panel14.Dock = DockStyle.Fill;
            // The flag is set before any type check. It therefore stays 1 even when a branch
            // returns early for a null model and the dialog is never shown.
            this.iBatchFlag = 1;
            // Each branch follows the same steps. It returns if FlowNO.objModel is null, casts the
            // model to the class for that type, and fills the length range from S5 to S5 + 20 and
            // the Zf range from S10 to S10 + 20. For example, S5 = 100 and S10 = 30 give 100 to
            // 120 and 30 to 50. The cast throws InvalidCastException if objModel holds a different
            // model class. A type name that matches no branch leaves the boxes as they were and
            // still shows the dialog.
            if (GlobalScrewType == "SW5LCrew")
            {
                // A null model returns here, which skips both the dialog and the grid reset.
                // panel14 is then left visible and docked wherever it currently sits.
                if (FlowNO .objModel ==null )
                { return; }
                var sw5LCrewModel = (SW5LCrew_Model)FlowNO.objModel;
                if (sw5LCrewModel != null)
                {
                    tbLnBegin.Text = sw5LCrewModel.S5.ToString();
                    // The end value is always the start plus 20. No branch except SPTScrew limits
                    // it to an upper bound.
                    tbLnEnd.Text = (sw5LCrewModel.S5 + 20).ToString();
                    tbZfBegin.Text = sw5LCrewModel.S10.ToString();
                    tbZfEnd.Text = (sw5LCrewModel.S10 + 20).ToString();
                }
            }
            else if (GlobalScrewType == "SS5Crew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var ss5CrewModel = (SS5Crew_Model)FlowNO.objModel;
                if (ss5CrewModel != null)
                {
                    this.tbLnBegin.Text = ss5CrewModel.S5.ToString();
                    tbLnEnd.Text = (ss5CrewModel.S5 + 20).ToString();
                    this.tbZfBegin.Text = ss5CrewModel.S10.ToString();
                    tbZfEnd.Text = (ss5CrewModel.S10 + 20).ToString();
                }
            }
            else if (GlobalScrewType == "SRCScrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var srcScrewModel = (SRCScrew_Model)FlowNO.objModel;
                if (srcScrewModel != null)
                {
                    this.tbLnBegin.Text = srcScrewModel.S5.ToString();
                    tbLnEnd.Text = (srcScrewModel.S5 + 20).ToString();
                    this.tbZfBegin.Text = srcScrewModel.S10.ToString();
                    tbZfEnd.Text = (srcScrewModel.S10 + 20).ToString();
                }
            }
            else if (GlobalScrewType == "SRCGScrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                // SRCGScrew has no model class of its own here. It casts to SRCScrew_Model and
                // sets the model's PRODUCTTYPE to SRCGScrew before the range fields are read.
                var srcGScrewModel = (SRCScrew_Model)FlowNO.objModel;
                srcGScrewModel.PRODUCTTYPE = "SRCGScrew";
                if (srcGScrewModel != null)
                {
                    this.tbLnBegin.Text = srcGScrewModel.S5.ToString();
                    tbLnEnd.Text = (srcGScrewModel.S5 + 20).ToString();
                    this.tbZfBegin.Text = srcGScrewModel.S10.ToString();
                    tbZfEnd.Text = (srcGScrewModel.S10 + 20).ToString();
                }
            }
            else if (GlobalScrewType == "SRCSHcrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var srcsHcrewModel = (SRCSHcrew_Model)FlowNO.objModel;
                if (srcsHcrewModel != null)
                {
                    this.tbLnBegin.Text = srcsHcrewModel.S5.ToString();
                    tbLnEnd.Text = (srcsHcrewModel.S5 + 20).ToString();
                    this.tbZfBegin.Text = srcsHcrewModel.S10.ToString();
                    tbZfEnd.Text = (srcsHcrewModel.S10 + 20).ToString();
                }
            }
            else if (GlobalScrewType == "SRCSZHcrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var srcsZHcrewModel = (SRCSZHcrew_Model)FlowNO.objModel;
                if (srcsZHcrewModel != null)
                {
                    this.tbLnBegin.Text = srcsZHcrewModel.S5.ToString();
                    tbLnEnd.Text = (srcsZHcrewModel.S5 + 20).ToString();
                    this.tbZfBegin.Text = srcsZHcrewModel.S10.ToString();
                    tbZfEnd.Text = (srcsZHcrewModel.S10 + 20).ToString();
                }
            }
            else if (GlobalScrewType == "SRCSZLcrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var srcsZLcrewModel = (SRCSZLcrew_Model)FlowNO.objModel;
                if (srcsZLcrewModel != null)
                {
                    this.tbLnBegin.Text = srcsZLcrewModel.S5.ToString();
                    tbLnEnd.Text = (srcsZLcrewModel.S5 + 20).ToString();
                    this.tbZfBegin.Text = srcsZLcrewModel.S10.ToString();
                    tbZfEnd.Text = (srcsZLcrewModel.S10 + 20).ToString();
                }
            }
            else if (GlobalScrewType == "SRCSExcrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var srcsExcrewModel = (SRCSExcrew_Model)FlowNO.objModel;
                if (srcsExcrewModel != null)
                {
                    this.tbLnBegin.Text = srcsExcrewModel.S5.ToString();
                    tbLnEnd.Text = (srcsExcrewModel.S5 + 20).ToString();
                    this.tbZfBegin.Text = srcsExcrewModel.S10.ToString();
                    tbZfEnd.Text = (srcsExcrewModel.S10 + 20).ToString();
                }
            }
            else if (GlobalScrewType == "SRCSWcrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var srcswCrewModel = (SRCSWcrew_Model)FlowNO.objModel;
                if (srcswCrewModel != null)
                {
                    this.tbLnBegin.Text = srcswCrewModel.S5.ToString();
                    tbLnEnd.Text = (srcswCrewModel.S5 + 20).ToString();
                    this.tbZfBegin.Text = srcswCrewModel.S10.ToString();
                    tbZfEnd.Text = (srcswCrewModel.S10 + 20).ToString();
                }
            }
            else if (GlobalScrewType == "SRCSWExcrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var srcswExCrewModel = (SRCSWExcrew_Model)FlowNO.objModel;
                if (srcswExCrewModel != null)
                {
                    this.tbLnBegin.Text = srcswExCrewModel.S5.ToString();
                    tbLnEnd.Text = (srcswExCrewModel.S5 + 20).ToString();
                    this.tbZfBegin.Text = srcswExCrewModel.S10.ToString();
                    tbZfEnd.Text = (srcswExCrewModel.S10 + 20).ToString();
                }
            }
            else if (GlobalScrewType == "C134Screw")
            {
                // The C134 variants from here on differ only in the model class used for the cast.
                // Each one reads the same S5 and S10 fields as the types above.
                if (FlowNO.objModel == null)
                { return; }
                var c134ScrewModel = (C134Screw_Model)FlowNO.objModel;
                if (c134ScrewModel != null)
                {
                    this.tbLnBegin.Text = c134ScrewModel.S5.ToString();
                    tbLnEnd.Text = (c134ScrewModel.S5 + 20).ToString();
                    this.tbZfBegin.Text = c134ScrewModel.S10.ToString();
                    tbZfEnd.Text = (c134ScrewModel.S10 + 20).ToString();
                }
            }
            else if (GlobalScrewType == "C134SExcrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var c134SExcrewModel = (C134SExcrew_Model)FlowNO.objModel;
                if (c134SExcrewModel != null)
                {
                    this.tbLnBegin.Text = c134SExcrewModel.S5.ToString();
                    tbLnEnd.Text = (c134SExcrewModel.S5 + 20).ToString();
                    this.tbZfBegin.Text = c134SExcrewModel.S10.ToString();
                    tbZfEnd.Text = (c134SExcrewModel.S10 + 20).ToString();
                }
            }
            else if (GlobalScrewType == "C134SLcrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var c134SlCrewModel = (C134SLcrew_Model)FlowNO.objModel;
                if (c134SlCrewModel != null)
                {
                    this.tbLnBegin.Text = c134SlCrewModel.S5.ToString();
                    tbLnEnd.Text = (c134SlCrewModel.S5 + 20).ToString();
                    this.tbZfBegin.Text = c134SlCrewModel.S10.ToString();
                    tbZfEnd.Text = (c134SlCrewModel.S10 + 20).ToString();
                }
            }
            else if (GlobalScrewType == "C134SLExcrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var c134SlExCrewModel = (C134SLExcrew_Model)FlowNO.objModel;
                if (c134SlExCrewModel != null)
                {
                    this.tbLnBegin.Text = c134SlExCrewModel.S5.ToString();
                    tbLnEnd.Text = (c134SlExCrewModel.S5 + 20).ToString();
                    this.tbZfBegin.Text = c134SlExCrewModel.S10.ToString();
                    tbZfEnd.Text = (c134SlExCrewModel.S10 + 20).ToString();
                }
            }
            else if (GlobalScrewType == "C134SRcrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var c134SRCrewModel = (C134SRcrew_Model)FlowNO.objModel;
                if (c134SRCrewModel != null)
                {
                    this.tbLnBegin.Text = c134SRCrewModel.S5.ToString();
                    tbLnEnd.Text = (c134SRCrewModel.S5 + 20).ToString();
                    this.tbZfBegin.Text = c134SRCrewModel.S10.ToString();
                    tbZfEnd.Text = (c134SRCrewModel.S10 + 20).ToString();
                }
            }
            else if (GlobalScrewType == "C134SRExcrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var c134SrExcrewModel = (C134SRExcrew_Model)FlowNO.objModel;
                if (c134SrExcrewModel != null)
                {
                    this.tbLnBegin.Text = c134SrExcrewModel.S5.ToString();
                    tbLnEnd.Text = (c134SrExcrewModel.S5 + 20).ToString();
                    this.tbZfBegin.Text = c134SrExcrewModel.S10.ToString();
                    tbZfEnd.Text = (c134SrExcrewModel.S10 + 20).ToString();
                }
            }
            else if (GlobalScrewType == "C134SWcrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var c134SWCrewModel = (C134SWcrew_Model)FlowNO.objModel;
                if (c134SWCrewModel != null)
                {
                    this.tbLnBegin.Text = c134SWCrewModel.S5.ToString();
                    tbLnEnd.Text = (c134SWCrewModel.S5 + 20).ToString();
                    this.tbZfBegin.Text = c134SWCrewModel.S10.ToString();
                    tbZfEnd.Text = (c134SWCrewModel.S10 + 20).ToString();
                }
            }
            else if (GlobalScrewType == "C134SWExcrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var c134SwExcrewModel = (C134SWExcrew_Model)FlowNO.objModel;
                if (c134SwExcrewModel != null)
                {
                    this.tbLnBegin.Text = c134SwExcrewModel.S5.ToString();
                    tbLnEnd.Text = (c134SwExcrewModel.S5 + 20).ToString();
                    this.tbZfBegin.Text = c134SwExcrewModel.S10.ToString();
                    tbZfEnd.Text = (c134SwExcrewModel.S10 + 20).ToString();
                }
            }
            else if (GlobalScrewType == "SW3Lcrew")
            {
                // The SW3 and SP-family branches that follow use the same null return, cast and
                // S5/S10 fill as the earlier types.
                if (FlowNO.objModel == null)
                { return; }
                var sw3LcrewModel = (SW3Lcrew_Model)FlowNO.objModel;
                if (sw3LcrewModel != null)
                {
                    this.tbLnBegin.Text = sw3LcrewModel.S5.ToString();
                    tbLnEnd.Text = (sw3LcrewModel.S5 + 20).ToString();
                    this.tbZfBegin.Text = sw3LcrewModel.S10.ToString();
                    tbZfEnd.Text = (sw3LcrewModel.S10 + 20).ToString();
                }
            }
            else if (GlobalScrewType == "SW3Hcrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var sw3HcrewModel = (SW3Hcrew_Model)FlowNO.objModel;
                if (sw3HcrewModel != null)
                {
                    this.tbLnBegin.Text = sw3HcrewModel.S5.ToString();
                    tbLnEnd.Text = (sw3HcrewModel.S5 + 20).ToString();
                    this.tbZfBegin.Text = sw3HcrewModel.S10.ToString();
                    tbZfEnd.Text = (sw3HcrewModel.S10 + 20).ToString();
                }
            }
            else if (GlobalScrewType == "SPcrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var spCrewModel = (SPcrew_Model)FlowNO.objModel;
                if (spCrewModel != null)
                {
                    this.tbLnBegin.Text = spCrewModel.S5.ToString();
                    tbLnEnd.Text = (spCrewModel.S5 + 20).ToString();
                    this.tbZfBegin.Text = spCrewModel.S10.ToString();
                    tbZfEnd.Text = (spCrewModel.S10 + 20).ToString();
                }
            }
            else if (GlobalScrewType == "SPC4Crew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var spc4CrewModel = (SPC4Crew_Model)FlowNO.objModel;
                if (spc4CrewModel != null)
                {
                    this.tbLnBegin.Text = spc4CrewModel.S5.ToString();
                    tbLnEnd.Text = (spc4CrewModel.S5 + 20).ToString();
                    this.tbZfBegin.Text = spc4CrewModel.S10.ToString();
                    tbZfEnd.Text = (spc4CrewModel.S10 + 20).ToString();
                }
            }
            else if (GlobalScrewType == "SPScrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var spScrewModel = (SPScrew_Model)FlowNO.objModel;
                if (spScrewModel != null)
                {
                    this.tbLnBegin.Text = spScrewModel.S5.ToString();
                    tbLnEnd.Text = (spScrewModel.S5 + 20).ToString();
                    this.tbZfBegin.Text = spScrewModel.S10.ToString();
                    tbZfEnd.Text = (spScrewModel.S10 + 20).ToString();
                }
            }
            else if (GlobalScrewType == "SPMcrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var spmCrewModel = (SPMcrew_Model)FlowNO.objModel;
                if (spmCrewModel != null)
                {
                    this.tbLnBegin.Text = spmCrewModel.S5.ToString();
                    tbLnEnd.Text = (spmCrewModel.S5 + 20).ToString();
                    this.tbZfBegin.Text = spmCrewModel.S10.ToString();
                    tbZfEnd.Text = (spmCrewModel.S10 + 20).ToString();
                }
            }
            else if (GlobalScrewType == "SBcrew")
            {
                // SBcrew is the last branch that uses the plain pattern. The SPTScrew branch after
                // it is the only one whose fill depends on other fields of the model.
                if (FlowNO.objModel == null)
                { return; }
                var sbCrewModel = (SBcrew_Model)FlowNO.objModel;
                if (sbCrewModel != null)
                {
                    this.tbLnBegin.Text = sbCrewModel.S5.ToString();
                    tbLnEnd.Text = (sbCrewModel.S5 + 20).ToString();
                    this.tbZfBegin.Text = sbCrewModel.S10.ToString();
                    tbZfEnd.Text = (sbCrewModel.S10 + 20).ToString();
                }
            }
            else if (GlobalScrewType == "SPTScrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                // The SPTScrew model decides between two fills based on its S7 field.
                var SPT = (SPTScrew_Model)FlowNO.objModel;
                if (SPT != null)
                {
                    // When S7 is 'N', the SPTScrew model fills the four boxes in the same way as
                    // every other type.
                    if (SPT.S7 == 'N')
                    {
                        tbLnBegin.Text = SPT.S5.ToString();
                        tbLnEnd.Text = (SPT.S5 + 20).ToString();
                        tbZfBegin.Text = SPT.S10.ToString();
                        tbZfEnd.Text = (SPT.S10 + 20).ToString();
                    }
                    else
                    {
                        // Any other S7 value switches to a range based on S3 and shows the S44
                        // controls that were hidden at the top of the method.
                        labelS44.Visible = true;
                        tbS44.Visible = true;
                        // For example, S3 = 130 gives a range of 130 to 150. S3 = 145 gives a
                        // start of 145 and, through the cap below, an end of 140.
                        tbLnBegin.Text = SPT.S3.ToString();
                        tbLnEnd.Text = (SPT.S3 + 20).ToString();
                        // The cap tests the start, not the computed end. S3 = 130 keeps an end of
                        // 150, and the end is set to the literal 140 only when the start is above
                        // 140.
                        if (SPT.S3 > 140)
                        {
                            tbLnEnd.Text = "140";
                        }
                        // In this path the Zf range is still S10 to S10 + 20, the same as for the
                        // other types.
                        tbZfBegin.Text = (SPT.S10).ToString();
                        tbZfEnd.Text = (SPT.S10 + 20).ToString();
                        // tbS44 gets S4, a field that no other branch reads.
                        tbS44.Text = (SPT.S4).ToString();
                        // The caption read at the top is replaced by the gbLengning_Y entry, again
                        // passing the current caption as the second argument.
                        gbLengning.Text = IniFileReader.Reader("gbLengning_Y", gbLengning.Text);
                    }



                }

            }

            // The panel is shown in a throwaway form sized like this one. Adding panel14 to
            // f.Controls removes it from its current parent, because a WinForms control has only
            // one parent at a time.
            Form f = new Form();
            f.Size = this.Size;
            f.Controls.Add(panel14);
            f.StartPosition = FormStartPosition.CenterScreen;
            // ShowDialog blocks until the user closes the dialog, so the lines below run only
            // after that.
            f.ShowDialog();
            // Adding panel14 back to this form's controls moves it out of the closed dialog.
            // Without this step the panel would stay in f and no longer appear in the main window.
            this.Controls.Add(panel14);

            // After the dialog closes, the report grid loses its data source, its columns and its
            // column filters. The next data bound to gcShowReport therefore starts with an empty
            // set of columns.
            gcShowReport.DataSource = null;
            this.gridView5.Columns.Clear();
            this.gridView5.ClearColumnsFilter();
            this.gcShowReport.Refresh();
        }

        /// <summary>
        /// 批量处理主程序
        /// </summary>
        private void BatchCalculateMain()
        {
            // Uses the same type dispatch and null-model return as the click handler, but writes
            // only the model's S3 into tbLnBegin, replacing whatever the handler placed there.
            // tbLnEnd and the Zf boxes are not touched. There is no SPTScrew branch, so for that
            // type, and for any name that matches nothing, the method changes nothing.
            if (GlobalScrewType == "SW5LCrew")
            {
                // A null model returns without an error and leaves tbLnBegin as it was.
                if (FlowNO.objModel == null)
                { return; }
                var sw5LCrewModel = (SW5LCrew_Model)FlowNO.objModel;
                if (sw5LCrewModel != null)
                {
                    this.tbLnBegin.Text = sw5LCrewModel.S3.ToString();
                }
            }
            else if (GlobalScrewType == "SS5Crew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var ss5CrewModel = (SS5Crew_Model)FlowNO.objModel;
                if (ss5CrewModel != null)
                {
                    this.tbLnBegin.Text = ss5CrewModel.S3.ToString();
                }
            }
            else if (GlobalScrewType == "SRCScrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var srcScrewModel = (SRCScrew_Model)FlowNO.objModel;
                if (srcScrewModel != null)
                {
                    this.tbLnBegin.Text = srcScrewModel.S3.ToString();
                }
            }
            else if (GlobalScrewType == "SRCGScrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                // As in the click handler, SRCGScrew casts to SRCScrew_Model and sets PRODUCTTYPE
                // to SRCGScrew before S3 is read.
                var srcGScrewModel = (SRCScrew_Model)FlowNO.objModel;
                srcGScrewModel.PRODUCTTYPE = "SRCGScrew";
                if (srcGScrewModel != null)
                {
                    this.tbLnBegin.Text = srcGScrewModel.S3.ToString();
                }
            }
            else if (GlobalScrewType == "SRCSHcrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var srcsHcrewModel = (SRCSHcrew_Model)FlowNO.objModel;
                if (srcsHcrewModel != null)
                {
                    this.tbLnBegin.Text = srcsHcrewModel.S3.ToString();
                }
            }
            else if (GlobalScrewType == "SRCSZHcrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var srcsZHcrewModel = (SRCSZHcrew_Model)FlowNO.objModel;
                if (srcsZHcrewModel != null)
                {
                    this.tbLnBegin.Text = srcsZHcrewModel.S3.ToString();
                }
            }
            else if (GlobalScrewType == "SRCSZLcrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var srcsZLcrewModel = (SRCSZLcrew_Model)FlowNO.objModel;
                if (srcsZLcrewModel != null)
                {
                    this.tbLnBegin.Text = srcsZLcrewModel.S3.ToString();
                }
            }
            else if (GlobalScrewType == "SRCSExcrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var srcsExcrewModel = (SRCSExcrew_Model)FlowNO.objModel;
                if (srcsExcrewModel != null)
                {
                    this.tbLnBegin.Text = srcsExcrewModel.S3.ToString();
                }
            }
            else if (GlobalScrewType == "SRCSWcrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var srcswCrewModel = (SRCSWcrew_Model)FlowNO.objModel;
                if (srcswCrewModel != null)
                {
                    this.tbLnBegin.Text = srcswCrewModel.S3.ToString();
                }
            }
            else if (GlobalScrewType == "SRCSWExcrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var srcswExCrewModel = (SRCSWExcrew_Model)FlowNO.objModel;
                if (srcswExCrewModel != null)
                {
                    this.tbLnBegin.Text = srcswExCrewModel.S3.ToString();
                }
            }
            else if (GlobalScrewType == "C134Screw")
            {
                // Each C134 variant casts to its own model class. If the type name and the stored
                // model do not match, the cast throws InvalidCastException here instead of
                // returning.
                if (FlowNO.objModel == null)
                { return; }
                var c134ScrewModel = (C134Screw_Model)FlowNO.objModel;
                if (c134ScrewModel != null)
                {
                    this.tbLnBegin.Text = c134ScrewModel.S3.ToString();
                }
            }
            else if (GlobalScrewType == "C134SExcrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var c134SExcrewModel = (C134SExcrew_Model)FlowNO.objModel;
                if (c134SExcrewModel != null)
                {
                    this.tbLnBegin.Text = c134SExcrewModel.S3.ToString();
                }
            }
            else if (GlobalScrewType == "C134SLcrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var c134SlCrewModel = (C134SLcrew_Model)FlowNO.objModel;
                if (c134SlCrewModel != null)
                {
                    this.tbLnBegin.Text = c134SlCrewModel.S3.ToString();
                }
            }
            else if (GlobalScrewType == "C134SLExcrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var c134SlExCrewModel = (C134SLExcrew_Model)FlowNO.objModel;
                if (c134SlExCrewModel != null)
                {
                    this.tbLnBegin.Text = c134SlExCrewModel.S3.ToString();
                }
            }
            else if (GlobalScrewType == "C134SRcrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var c134SRCrewModel = (C134SRcrew_Model)FlowNO.objModel;
                if (c134SRCrewModel != null)
                {
                    this.tbLnBegin.Text = c134SRCrewModel.S3.ToString();
                }
            }
            else if (GlobalScrewType == "C134SRExcrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var c134SrExcrewModel = (C134SRExcrew_Model)FlowNO.objModel;
                if (c134SrExcrewModel != null)
                {
                    this.tbLnBegin.Text = c134SrExcrewModel.S3.ToString();
                }
            }
            else if (GlobalScrewType == "C134SWcrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var c134SWCrewModel = (C134SWcrew_Model)FlowNO.objModel;
                if (c134SWCrewModel != null)
                {
                    this.tbLnBegin.Text = c134SWCrewModel.S3.ToString();
                }
            }
            else if (GlobalScrewType == "C134SWExcrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var c134SwExcrewModel = (C134SWExcrew_Model)FlowNO.objModel;
                if (c134SwExcrewModel != null)
                {
                    this.tbLnBegin.Text = c134SwExcrewModel.S3.ToString();
                }
            }
            else if (GlobalScrewType == "SW3Lcrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var sw3LcrewModel = (SW3Lcrew_Model)FlowNO.objModel;
                if (sw3LcrewModel != null)
                {
                    this.tbLnBegin.Text = sw3LcrewModel.S3.ToString();
                }
            }
            else if (GlobalScrewType == "SW3Hcrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var sw3HcrewModel = (SW3Hcrew_Model)FlowNO.objModel;
                if (sw3HcrewModel != null)
                {
                    this.tbLnBegin.Text = sw3HcrewModel.S3.ToString();
                }
            }
            else if (GlobalScrewType == "SPcrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var spCrewModel = (SPcrew_Model)FlowNO.objModel;
                if (spCrewModel != null)
                {
                    this.tbLnBegin.Text = spCrewModel.S3.ToString();
                }
            }
            else if (GlobalScrewType == "SPC4Crew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var spc4CrewModel = (SPC4Crew_Model)FlowNO.objModel;
                if (spc4CrewModel != null)
                {
                    this.tbLnBegin.Text = spc4CrewModel.S3.ToString();
                }
            }
            else if (GlobalScrewType == "SPScrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var spScrewModel = (SPScrew_Model)FlowNO.objModel;
                if (spScrewModel != null)
                {
                    this.tbLnBegin.Text = spScrewModel.S3.ToString();
                }
            }
            else if (GlobalScrewType == "SPMcrew")
            {
                if (FlowNO.objModel == null)
                { return; }
                var spmCrewModel = (SPMcrew_Model)FlowNO.objModel;
                if (spmCrewModel != null)
                {
                    this.tbLnBegin.Text = spmCrewModel.S3.ToString();
                }
            }
            else if (GlobalScrewType == "SBcrew")
            {
                // SBcrew is the final branch. Nothing follows the dispatch, so the method returns
                // having changed tbLnBegin at most.
                if (FlowNO.objModel == null)
                { return; }
                var sbCrewModel = (SBcrew_Model)FlowNO.objModel;
                if (sbCrewModel != null)
                {
                    this.tbLnBegin.Text = sbCrewModel.S3.ToString();
                }
            }
        }
    }
}
