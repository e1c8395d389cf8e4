/*
 * Handles the FlowNO calculate button. It runs cacurateandshow for the current project, which
 * refills objModel, and then enables the batch menu through the NewForm callback. For eighteen
 * listed screw types it casts objModel to that type's model class and reads J29 and S7 to pick one
 * of four flow-diagram images for picBaseMap1, and to show or hide the J29 name, value and unit
 * controls. The handler depends on objModel holding a model whose class matches
 * NewForm.GlobalScrewType; any other screw type leaves the diagram area untouched.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;
using System;
using DevExpress.XtraEditors;



using SyneMex.Models;
using DevExpress.XtraGrid.Columns;
using ValdeVel.Properties;
using System.Runtime.Remoting.Messaging;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevComponents.DotNetBar;
using System.Media;
namespace ValdeVel.Forms
{
    public partial class FlowNO : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Runs the calculation for the current project, enables the batch menu, and then, for the
        /// supported screw types only, picks the flow diagram and toggles the J29 display from the
        /// model fields J29 and S7.
        /// </summary>
        private void btcacurate_Click(object sender, EventArgs e)
        {
      
            // cacurateandshow catches a FormatException itself and returns normally without
            // assigning objModel, so in that case everything below runs on the model left by the
            // previous calculation.
            string strProName = NewForm.Proname;
            // If cacurateandshow throws, the batch menu keeps its previous state, because
            // setBatchMenuStatus runs only after this call returns.
            cacurateandshow(strProName);
            // The batch menu is enabled for every screw type, including types that get no diagram
            // below.
            NewForm.setBatchMenuStatus?.Invoke(true);//只有 NewForm 设置它；在主窗体的 UserMain 里为 null
            // 计算完显示图
       
            var chtScrewType = NewForm.GlobalScrewType;
            // These names match the switch cases one to one and are compared case-sensitively, so
            // spellings such as "SW5LCrew" against "SW3Lcrew" must be kept exactly. A screw type
            // missing from this list or from the switch gets no diagram update, and the picture
            // and J29 controls keep whatever an earlier run left.
            if ((chtScrewType == "SW5LCrew" || chtScrewType == "SRCScrew" || chtScrewType == "SRCSHcrew" ||
                chtScrewType == "SRCSZHcrew" || chtScrewType == "SRCSZLcrew" || chtScrewType == "SRCSExcrew" ||
                chtScrewType == "SRCSWcrew" || chtScrewType == "SRCSWExcrew"
                || chtScrewType == "C134Screw" || chtScrewType == "C134SExcrew" || chtScrewType == "C134SLcrew" ||
                chtScrewType == "C134SLExcrew" || chtScrewType == "C134SRcrew"
                || chtScrewType == "C134SRExcrew" || chtScrewType == "C134SWcrew" || chtScrewType == "C134SWExcrew" ||
                chtScrewType == "SW3Lcrew" || chtScrewType == "SW3Hcrew")) 
            {
                
                // Every case applies the same four-way choice from the SW5L image set and the same
                // J29 display rule. Only the model class in the cast differs, so a change to the
                // rule has to be repeated in all eighteen cases.
                switch (chtScrewType)
                {
                    // In C# all switch sections share one declaration space, so each case declares
                    // a differently named variable, model1 to model18; reusing one name in two
                    // cases would not compile.
                    case "SW5LCrew":
                        // A direct cast throws InvalidCastException when objModel holds any other
                        // model class, so objModel must match GlobalScrewType by the time this
                        // runs. Only a null objModel passes the cast, and the check below catches
                        // it.
                        var model1 = (SW5LCrew_Model)objModel;
                        // When the model is null, nothing on the panel changes: the previous
                        // diagram and the J29 name, value and unit controls stay as they were.
                        if (model1 != null)
                        {
                            // Any nonzero J29, negative included, picks one of the 带油冷 images and
                            // shows the J29 value. Exactly zero picks a 无油冷 or 不带油冷 image and
                            // hides it.
                            if (model1.J29 != 0)
                            {
                                // Only an uppercase 'Y' picks a 带经济器 image. Lowercase 'y', 'N' or
                                // any other char falls through to the 不带经济器 image.
                                if (model1.S7 == 'Y')
                                {
                                    // Example: J29 = 3 with S7 = 'Y' reaches this line, so the
                                    // panel gets SW5L_带经济器_带油冷 and then shows 3 in OSScrewJ29.
                                    this.picBaseMap1.Image = Resources.SW5L_带经济器_带油冷;
                                }
                                else
                                {
                                    // Example: J29 = 5 with S7 = 'N' takes this branch, giving
                                    // SW5L_不带经济器_带油冷 with the J29 row visible and showing 5.
                                    this.picBaseMap1.Image = Resources.SW5L_不带经济器_带油冷;
                                }
                                // The name, value and unit controls are always switched on or off
                                // together, so the value never appears without its label and unit.
                                this.OSScrewJ29Name.Visible = true;
                                this.OSScrewJ29.Visible = true;
                                this.OSScrewJ29Unit.Visible = true;
                                // No format string is passed, so the text is whatever
                                // J29.ToString() yields under the current culture.
                                this.OSScrewJ29.Text = model1.J29.ToString();
                            }
                            else
                            {
                                // With J29 at zero, a 'Y' gives the 带经济器_无油冷 image and anything
                                // else gives 不带经济器_不带油冷, so four images cover the four
                                // combinations.
                                if (model1.S7 == 'Y')
                                {
                                    // Example: J29 = 0 with S7 = 'Y' gives SW5L_带经济器_无油冷 and hides
                                    // the J29 row.
                                    this.picBaseMap1.Image = Resources.SW5L_带经济器_无油冷;
                                }
                                else
                                {
                                    // The two zero-J29 resource names are not built the same way
                                    // (无油冷 against 不带油冷), so each must be written exactly as its
                                    // Resources property is named.
                                    this.picBaseMap1.Image = Resources.SW5L_不带经济器_不带油冷;
                                }

                                // Hiding the controls leaves the old OSScrewJ29 text in place. A
                                // nonzero J29 on a later run overwrites it before showing it
                                // again.
                                this.OSScrewJ29Name.Visible = false;
                                this.OSScrewJ29.Visible = false;
                                this.OSScrewJ29Unit.Visible = false;
                            }
                        }
                        // C# does not let a non-empty case fall into the next one, so each section
                        // ends in break, and since nothing follows the switch the handler returns
                        // here.
                        break;
                    // Example: an SRCScrew model with J29 = 0 and S7 = 'N' ends with
                    // SW5L_不带经济器_不带油冷 and a hidden J29 row, the same result the SW5LCrew case
                    // gives for those values.
                    case "SRCScrew":
                        // Same rules as the SW5LCrew case. objModel must be an SRCScrew_Model
                        // here, or the cast throws.
                        var model2 = (SRCScrew_Model)objModel;
                        // A null model2 leaves in place whatever image and J29 visibility the last
                        // drawn model set, even when that model belonged to another screw type.
                        if (model2 != null)
                        {
                            if (model2.J29 != 0)
                            {
                                if (model2.S7 == 'Y')
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_带经济器_带油冷;
                                }
                                else
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_不带经济器_带油冷;
                                }
                                this.OSScrewJ29Name.Visible = true;
                                this.OSScrewJ29.Visible = true;
                                this.OSScrewJ29Unit.Visible = true;
                                // Unlike J1 to J7 in cacurateandshow, J29 is not passed through
                                // ModelRunner.Show, so iUnitOption does not change this text.
                                this.OSScrewJ29.Text = model2.J29.ToString();
                            }
                            else
                            {
                                if (model2.S7 == 'Y')
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_带经济器_无油冷;
                                }
                                else
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_不带经济器_不带油冷;
                                }

                                this.OSScrewJ29Name.Visible = false;
                                this.OSScrewJ29.Visible = false;
                                this.OSScrewJ29Unit.Visible = false;
                            }

                        }
                        break;
                    // SRCSHcrew is named both in the if list above and in this label, and dropping
                    // it from either place stops this type from getting a diagram.
                    case "SRCSHcrew":
                        // Same rules as the SW5LCrew case. objModel must be an SRCSHcrew_Model
                        // here, or the cast throws.
                        var model3 = (SRCSHcrew_Model)objModel;
                        if (model3 != null)
                        {
                            // Both branches below assign picBaseMap1.Image, so any non-null model
                            // replaces the previous diagram, whichever type drew it.
                            if (model3.J29 != 0)
                            {
                                if (model3.S7 == 'Y')
                                {
                                    // Example: J29 = 12 with S7 = 'Y' gives SW5L_带经济器_带油冷 and
                                    // shows 12.
                                    this.picBaseMap1.Image = Resources.SW5L_带经济器_带油冷;
                                }
                                else
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_不带经济器_带油冷;
                                }
                                this.OSScrewJ29Name.Visible = true;
                                this.OSScrewJ29.Visible = true;
                                this.OSScrewJ29Unit.Visible = true;
                                this.OSScrewJ29.Text = model3.J29.ToString();
                            }
                            else
                            {
                                if (model3.S7 == 'Y')
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_带经济器_无油冷;
                                }
                                else
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_不带经济器_不带油冷;
                                }

                                this.OSScrewJ29Name.Visible = false;
                                this.OSScrewJ29.Visible = false;
                                this.OSScrewJ29Unit.Visible = false;
                            }

                        }
                        break;
                    // The cast below holds only if ModelRunner.Compute, called by cacurateandshow
                    // with the same type string, returned an SRCSZHcrew_Model.
                    case "SRCSZHcrew":
                        // Same rules as the SW5LCrew case. objModel must be an SRCSZHcrew_Model
                        // here, or the cast throws.
                        var model4 = (SRCSZHcrew_Model)objModel;
                        if (model4 != null)
                        {
                            if (model4.J29 != 0)
                            {
                                if (model4.S7 == 'Y')
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_带经济器_带油冷;
                                }
                                else
                                {
                                    // Example: J29 = 7 with S7 = 'N' gives SW5L_不带经济器_带油冷 and
                                    // shows 7.
                                    this.picBaseMap1.Image = Resources.SW5L_不带经济器_带油冷;
                                }
                                this.OSScrewJ29Name.Visible = true;
                                this.OSScrewJ29.Visible = true;
                                this.OSScrewJ29Unit.Visible = true;
                                this.OSScrewJ29.Text = model4.J29.ToString();
                            }
                            else
                            {
                                if (model4.S7 == 'Y')
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_带经济器_无油冷;
                                }
                                else
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_不带经济器_不带油冷;
                                }

                                this.OSScrewJ29Name.Visible = false;
                                this.OSScrewJ29.Visible = false;
                                this.OSScrewJ29Unit.Visible = false;
                            }

                        }
                        break;
                    case "SRCSZLcrew":
                        // Same rules as the SW5LCrew case. objModel must be an SRCSZLcrew_Model
                        // here, or the cast throws.
                        var model5 = (SRCSZLcrew_Model)objModel;
                        // Example: an SRCSZLcrew model with J29 = 0 and S7 = 'N' leaves
                        // SW5L_不带经济器_不带油冷 on screen and no J29 row.
                        if (model5 != null)
                        {
                            if (model5.J29 != 0)
                            {
                                if (model5.S7 == 'Y')
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_带经济器_带油冷;
                                }
                                else
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_不带经济器_带油冷;
                                }
                                this.OSScrewJ29Name.Visible = true;
                                this.OSScrewJ29.Visible = true;
                                this.OSScrewJ29Unit.Visible = true;
                                // The text is the raw ToString of the field, while cacurateandshow
                                // rounds J7 to two places, so J29 can show more digits than the J
                                // values above it.
                                this.OSScrewJ29.Text = model5.J29.ToString();
                            }
                            else
                            {
                                if (model5.S7 == 'Y')
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_带经济器_无油冷;
                                }
                                else
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_不带经济器_不带油冷;
                                }

                                this.OSScrewJ29Name.Visible = false;
                                this.OSScrewJ29.Visible = false;
                                this.OSScrewJ29Unit.Visible = false;
                            }

                        }
                        break;
                    // Example: an SRCSExcrew model with J29 = 2 and S7 = 'Y' gives SW5L_带经济器_带油冷
                    // and shows 2.
                    case "SRCSExcrew":
                        // Same rules as the SW5LCrew case. objModel must be an SRCSExcrew_Model
                        // here, or the cast throws.
                        var model6 = (SRCSExcrew_Model)objModel;
                        if (model6 != null)
                        {
                            if (model6.J29 != 0)
                            {
                                if (model6.S7 == 'Y')
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_带经济器_带油冷;
                                }
                                else
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_不带经济器_带油冷;
                                }
                                this.OSScrewJ29Name.Visible = true;
                                this.OSScrewJ29.Visible = true;
                                this.OSScrewJ29Unit.Visible = true;
                                this.OSScrewJ29.Text = model6.J29.ToString();
                            }
                            else
                            {
                                if (model6.S7 == 'Y')
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_带经济器_无油冷;
                                }
                                else
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_不带经济器_不带油冷;
                                }

                                this.OSScrewJ29Name.Visible = false;
                                // Example over two runs: J29 = 4 first shows 4. A following run
                                // with J29 = 0 hides the row, yet OSScrewJ29.Text still holds 4
                                // until a nonzero J29 replaces it.
                                this.OSScrewJ29.Visible = false;
                                this.OSScrewJ29Unit.Visible = false;
                            }
                        }
                        break;
                    // SRCSWcrew must stay in both the if list and this label, and the two lists
                    // are kept in step only by hand.
                    case "SRCSWcrew":
                        // Same rules as the SW5LCrew case. objModel must be an SRCSWcrew_Model
                        // here, or the cast throws.
                        var model7 = (SRCSWcrew_Model)objModel;
                        if (model7 != null)
                        {
                            if (model7.J29 != 0)
                            {
                                if (model7.S7 == 'Y')
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_带经济器_带油冷;
                                }
                                else
                                {
                                    // Example: J29 = 9 with S7 = 'N' gives SW5L_不带经济器_带油冷 and
                                    // shows 9.
                                    this.picBaseMap1.Image = Resources.SW5L_不带经济器_带油冷;
                                }
                                this.OSScrewJ29Name.Visible = true;
                                this.OSScrewJ29.Visible = true;
                                this.OSScrewJ29Unit.Visible = true;
                                this.OSScrewJ29.Text = model7.J29.ToString();
                            }
                            else
                            {
                                if (model7.S7 == 'Y')
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_带经济器_无油冷;
                                }
                                else
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_不带经济器_不带油冷;
                                }

                                this.OSScrewJ29Name.Visible = false;
                                this.OSScrewJ29.Visible = false;
                                this.OSScrewJ29Unit.Visible = false;
                            }

                        }
                        break;
                    // Example: an SRCSWExcrew model with J29 = 0 and S7 = 'Y' gives SW5L_带经济器_无油冷
                    // and hides the row.
                    case "SRCSWExcrew":
                        // Same rules as the SW5LCrew case. objModel must be an SRCSWExcrew_Model
                        // here, or the cast throws.
                        var model8 = (SRCSWExcrew_Model)objModel;
                        // A model of another class never reaches this check, because the cast
                        // above has already thrown, so this test only filters a null objModel.
                        if (model8 != null)
                        {
                            if (model8.J29 != 0)
                            {
                                if (model8.S7 == 'Y')
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_带经济器_带油冷;
                                }
                                else
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_不带经济器_带油冷;
                                }
                                this.OSScrewJ29Name.Visible = true;
                                this.OSScrewJ29.Visible = true;
                                this.OSScrewJ29Unit.Visible = true;
                                this.OSScrewJ29.Text = model8.J29.ToString();
                            }
                            else
                            {
                                if (model8.S7 == 'Y')
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_带经济器_无油冷;
                                }
                                else
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_不带经济器_不带油冷;
                                }

                                this.OSScrewJ29Name.Visible = false;
                                this.OSScrewJ29.Visible = false;
                                this.OSScrewJ29Unit.Visible = false;
                            }

                        }
                        break;
                    // Example: a C134Screw model with J29 = 1 and S7 = 'Y' gives SW5L_带经济器_带油冷 and
                    // shows 1.
                    case "C134Screw":
                        // Same rules as the SW5LCrew case. objModel must be a C134Screw_Model
                        // here, or the cast throws, and the diagram still comes from the SW5L
                        // image set.
                        var model9 = (C134Screw_Model)objModel;
                        if (model9 != null)
                        {
                            if (model9.J29 != 0)
                            {
                                if (model9.S7 == 'Y')
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_带经济器_带油冷;
                                }
                                else
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_不带经济器_带油冷;
                                }
                                this.OSScrewJ29Name.Visible = true;
                                this.OSScrewJ29.Visible = true;
                                this.OSScrewJ29Unit.Visible = true;
                                // Only J29 is written here, since cacurateandshow already filled
                                // the other J values before this switch ran.
                                this.OSScrewJ29.Text = model9.J29.ToString();
                            }
                            else
                            {
                                if (model9.S7 == 'Y')
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_带经济器_无油冷;
                                }
                                else
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_不带经济器_不带油冷;
                                }

                                this.OSScrewJ29Name.Visible = false;
                                this.OSScrewJ29.Visible = false;
                                this.OSScrewJ29Unit.Visible = false;
                            }

                        }
                        break;
                    // The Ex variants follow the same rule as their base types, so C134SExcrew
                    // gets the same image as C134Screw for equal J29 and S7.
                    case "C134SExcrew":
                        
                        // Same rules as the SW5LCrew case. objModel must be a C134SExcrew_Model
                        // here, or the cast throws.
                        var model10 = (C134SExcrew_Model)objModel;
                        if (model10 != null)
                        {
                            if (model10.J29 != 0)
                            {
                                if (model10.S7 == 'Y')
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_带经济器_带油冷;
                                }
                                else
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_不带经济器_带油冷;
                                }
                                this.OSScrewJ29Name.Visible = true;
                                this.OSScrewJ29.Visible = true;
                                this.OSScrewJ29Unit.Visible = true;
                                this.OSScrewJ29.Text = model10.J29.ToString();
                            }
                            else
                            {
                                if (model10.S7 == 'Y')
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_带经济器_无油冷;
                                }
                                else
                                {
                                    // Example: J29 = 0 with S7 = 'N' gives SW5L_不带经济器_不带油冷 and
                                    // hides the row.
                                    this.picBaseMap1.Image = Resources.SW5L_不带经济器_不带油冷;
                                }

                                this.OSScrewJ29Name.Visible = false;
                                this.OSScrewJ29.Visible = false;
                                this.OSScrewJ29Unit.Visible = false;
                            }

                        }
                        break;
                    // Example: a C134SLcrew model with J29 = 6 and S7 = 'N' gives SW5L_不带经济器_带油冷
                    // and shows 6.
                    case "C134SLcrew":
                        
                        // Same rules as the SW5LCrew case. objModel must be a C134SLcrew_Model
                        // here, or the cast throws.
                        var model11 = (C134SLcrew_Model)objModel;
                        if (model11 != null)
                        {
                            if (model11.J29 != 0)
                            {
                                if (model11.S7 == 'Y')
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_带经济器_带油冷;
                                }
                                else
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_不带经济器_带油冷;
                                }
                                this.OSScrewJ29Name.Visible = true;
                                this.OSScrewJ29.Visible = true;
                                this.OSScrewJ29Unit.Visible = true;
                                this.OSScrewJ29.Text = model11.J29.ToString();
                            }
                            else
                            {
                                if (model11.S7 == 'Y')
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_带经济器_无油冷;
                                }
                                else
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_不带经济器_不带油冷;
                                }

                                this.OSScrewJ29Name.Visible = false;
                                this.OSScrewJ29.Visible = false;
                                this.OSScrewJ29Unit.Visible = false;
                            }

                        }
                        break;
                    // As in every case, only whether J29 is zero and whether S7 is 'Y' reach the
                    // screen, and no other model field affects the diagram.
                    case "C134SLExcrew":
                        // Same rules as the SW5LCrew case. objModel must be a C134SLExcrew_Model
                        // here, or the cast throws.
                        var model12 = (C134SLExcrew_Model)objModel;
                        if (model12 != null)
                        {
                            if (model12.J29 != 0)
                            {
                                if (model12.S7 == 'Y')
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_带经济器_带油冷;
                                }
                                else
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_不带经济器_带油冷;
                                }
                                this.OSScrewJ29Name.Visible = true;
                                this.OSScrewJ29.Visible = true;
                                this.OSScrewJ29Unit.Visible = true;
                                this.OSScrewJ29.Text = model12.J29.ToString();
                            }
                            else
                            {
                                if (model12.S7 == 'Y')
                                {
                                    // Example: J29 = 0 with S7 = 'Y' gives SW5L_带经济器_无油冷.
                                    this.picBaseMap1.Image = Resources.SW5L_带经济器_无油冷;
                                }
                                else
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_不带经济器_不带油冷;
                                }

                                this.OSScrewJ29Name.Visible = false;
                                this.OSScrewJ29.Visible = false;
                                this.OSScrewJ29Unit.Visible = false;
                            }

                        }
                        break;
                    // Example: a C134SRcrew model with J29 = -3 and S7 = 'Y' counts as nonzero, so
                    // it gets SW5L_带经济器_带油冷 and shows -3.
                    case "C134SRcrew":
                        // Same rules as the SW5LCrew case. objModel must be a C134SRcrew_Model
                        // here, or the cast throws.
                        var model13 = (C134SRcrew_Model)objModel;
                        if (model13 != null)
                        {
                            if (model13.J29 != 0)
                            {
                                if (model13.S7 == 'Y')
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_带经济器_带油冷;
                                }
                                else
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_不带经济器_带油冷;
                                }
                                this.OSScrewJ29Name.Visible = true;
                                this.OSScrewJ29.Visible = true;
                                this.OSScrewJ29Unit.Visible = true;
                                this.OSScrewJ29.Text = model13.J29.ToString();
                            }
                            else
                            {
                                if (model13.S7 == 'Y')
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_带经济器_无油冷;
                                }
                                else
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_不带经济器_不带油冷;
                                }

                                this.OSScrewJ29Name.Visible = false;
                                this.OSScrewJ29.Visible = false;
                                this.OSScrewJ29Unit.Visible = false;
                            }

                        }
                        break;
                    // Example: a C134SRExcrew model with J29 = 0 and S7 = 'N' gives
                    // SW5L_不带经济器_不带油冷 and hides the row.
                    case "C134SRExcrew":
                        // Same rules as the SW5LCrew case. objModel must be a C134SRExcrew_Model
                        // here, or the cast throws.
                        var model14 = (C134SRExcrew_Model)objModel;
                        if (model14 != null)
                        {
                            if (model14.J29 != 0)
                            {
                                if (model14.S7 == 'Y')
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_带经济器_带油冷;
                                }
                                else
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_不带经济器_带油冷;
                                }
                                this.OSScrewJ29Name.Visible = true;
                                this.OSScrewJ29.Visible = true;
                                this.OSScrewJ29Unit.Visible = true;
                                this.OSScrewJ29.Text = model14.J29.ToString();
                            }
                            else
                            {
                                if (model14.S7 == 'Y')
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_带经济器_无油冷;
                                }
                                else
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_不带经济器_不带油冷;
                                }

                                this.OSScrewJ29Name.Visible = false;
                                this.OSScrewJ29.Visible = false;
                                this.OSScrewJ29Unit.Visible = false;
                            }

                        }
                        break;
                    // The cast below requires that ModelRunner.Compute returned a C134SWcrew_Model
                    // for this type string in the same calculation.
                    case "C134SWcrew":
                        // Same rules as the SW5LCrew case. objModel must be a C134SWcrew_Model
                        // here, or the cast throws.
                        var model15 = (C134SWcrew_Model)objModel;
                        if (model15 != null)
                        {
                            if (model15.J29 != 0)
                            {
                                if (model15.S7 == 'Y')
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_带经济器_带油冷;
                                }
                                else
                                {
                                    // Example: J29 = 8 with S7 = 'N' gives SW5L_不带经济器_带油冷 and
                                    // shows 8.
                                    this.picBaseMap1.Image = Resources.SW5L_不带经济器_带油冷;
                                }
                                this.OSScrewJ29Name.Visible = true;
                                this.OSScrewJ29.Visible = true;
                                this.OSScrewJ29Unit.Visible = true;
                                this.OSScrewJ29.Text = model15.J29.ToString();
                            }
                            else
                            {
                                if (model15.S7 == 'Y')
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_带经济器_无油冷;
                                }
                                else
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_不带经济器_不带油冷;
                                }

                                this.OSScrewJ29Name.Visible = false;
                                this.OSScrewJ29.Visible = false;
                                this.OSScrewJ29Unit.Visible = false;
                            }

                        }
                        break;
                    // Example: a C134SWExcrew model with J29 = 10 and S7 = 'Y' gives SW5L_带经济器_带油冷
                    // and shows 10.
                    case "C134SWExcrew":
                        // Same rules as the SW5LCrew case. objModel must be a C134SWExcrew_Model
                        // here, or the cast throws.
                        var model16 = (C134SWExcrew_Model)objModel;
                        if (model16 != null)
                        {
                            if (model16.J29 != 0)
                            {
                                if (model16.S7 == 'Y')
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_带经济器_带油冷;
                                }
                                else
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_不带经济器_带油冷;
                                }
                                this.OSScrewJ29Name.Visible = true;
                                this.OSScrewJ29.Visible = true;
                                this.OSScrewJ29Unit.Visible = true;
                                this.OSScrewJ29.Text = model16.J29.ToString();
                            }
                            else
                            {
                                if (model16.S7 == 'Y')
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_带经济器_无油冷;
                                }
                                else
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_不带经济器_不带油冷;
                                }

                                this.OSScrewJ29Name.Visible = false;
                                this.OSScrewJ29.Visible = false;
                                this.OSScrewJ29Unit.Visible = false;
                            }

                        }
                        break;
                    // Example: an SW3Lcrew model with J29 = 0 and S7 = 'Y' gives SW5L_带经济器_无油冷 and
                    // hides the J29 row.
                    case "SW3Lcrew":
                        // Same rules as the SW5LCrew case. objModel must be an SW3Lcrew_Model
                        // here, or the cast throws, and the diagram still comes from the SW5L
                        // image set.
                        var model17 = (SW3Lcrew_Model)objModel;
                        if (model17 != null)
                        {
                            if (model17.J29 != 0)
                            {
                                if (model17.S7 == 'Y')
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_带经济器_带油冷;
                                }
                                else
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_不带经济器_带油冷;
                                }
                                this.OSScrewJ29Name.Visible = true;
                                this.OSScrewJ29.Visible = true;
                                this.OSScrewJ29Unit.Visible = true;
                                this.OSScrewJ29.Text = model17.J29.ToString();
                            }
                            else
                            {
                                if (model17.S7 == 'Y')
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_带经济器_无油冷;
                                }
                                else
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_不带经济器_不带油冷;
                                }

                                this.OSScrewJ29Name.Visible = false;
                                this.OSScrewJ29.Visible = false;
                                this.OSScrewJ29Unit.Visible = false;
                            }

                        }
                        break;
                    // SW3Hcrew is the last entry in both the if list and the switch. A screw type
                    // added to this diagram logic needs an entry in each, plus its own cast and
                    // variable name.
                    case "SW3Hcrew":
                        // Same rules as the SW5LCrew case. objModel must be an SW3Hcrew_Model
                        // here, or the cast throws.
                        var model18 = (SW3Hcrew_Model)objModel;
                        if (model18 != null)
                        {
                            if (model18.J29 != 0)
                            {
                                if (model18.S7 == 'Y')
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_带经济器_带油冷;
                                }
                                else
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_不带经济器_带油冷;
                                }
                                this.OSScrewJ29Name.Visible = true;
                                this.OSScrewJ29.Visible = true;
                                this.OSScrewJ29Unit.Visible = true;
                                this.OSScrewJ29.Text = model18.J29.ToString();
                            }
                            else
                            {
                                if (model18.S7 == 'Y')
                                {
                                    this.picBaseMap1.Image = Resources.SW5L_带经济器_无油冷;
                                }
                                else
                                {
                                    // Example: J29 = 0 with S7 = 'N' gives SW5L_不带经济器_不带油冷 and
                                    // hides the row.
                                    this.picBaseMap1.Image = Resources.SW5L_不带经济器_不带油冷;
                                }

                                this.OSScrewJ29Name.Visible = false;
                                this.OSScrewJ29.Visible = false;
                                this.OSScrewJ29Unit.Visible = false;
                            }
                        }
                        // Nothing follows the switch, so after this break the handler ends with
                        // the diagram and J29 row as this run set them.
                        break;
                }
            }
        }
    }
}
