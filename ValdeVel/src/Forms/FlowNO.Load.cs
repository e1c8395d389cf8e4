/*
 * Sets up the FlowNO user control when it loads. It clears the alarm text, stores several of its
 * own methods in delegate fields, loads default values and hides the picture map, then lays out
 * the screw-compressor input controls. A common baseline of positions and visibility is applied
 * first. NewForm.GlobalScrewType then picks one of four branches, each overriding part of that
 * baseline; a type matching none of the listed strings keeps the baseline as it is. refreshS3 runs
 * last, once the layout is final.
 */
using System;
using System.Windows.Forms;
using static ValdeVel.Common.appconfigOpt;
using ValdeVel.Common;
namespace ValdeVel.Forms
{
    public partial class FlowNO : UserControl
    {
        #region 事件
        #region 表单载入 状态切换触发函数
        /// <summary>
        /// Runs on the control's Load event. The order of its steps matters: the baseline block
        /// must come before the type branches, because each branch overrides only some properties
        /// and relies on the baseline for the rest, and refreshS3 comes after both.
        /// </summary>
        private void FlowNO_Load(object sender, EventArgs e)
        {
            // Each load starts the alarm box empty, whatever text it held before.
            this.rtbAlarm.Text = "";
            // Stores this instance's methods in the ...Realize delegate fields so that code
            // holding those fields can call them on this control. They are reassigned on every
            // load, before LoadDefaultVal and the layout below run.
            LoadUnitTranslationRealize = LoadUnitTranslation;
            refreshS3Realize = refreshS3;//同步系统型号里的3AM_S3
            refreshS13Realize = refreshS13;
            refreshDefaultValueRealize = refreshDefaultValue;
            isInDeviceListForR290Realize = isInDeviceListForR290;
            // Default values are loaded before any layout change, and the picture map is then
            // hidden by passing false.
            LoadDefaultVal();
            this.showPicmap(false);


            #region 螺杆机
            // Baseline layout, applied for every screw type, in client pixel coordinates. All four
            // branches move the S8 row again, so these three S8 positions only take effect when
            // GlobalScrewType matches none of the branches.
            OSScrewS8Name.Location = new System.Drawing.Point(166, 377);
            OSScrewS8.Location = new System.Drawing.Point(242, 372);
            OSScrewS8Unit.Location = new System.Drawing.Point(318, 377);

            // In the baseline, J2's name sits at y 90 while its value box and unit sit at y 23 and
            // 28. Every branch below puts all three on y 90 instead, with the box at x 356 and the
            // unit at x 431.
            OSScrewJ2Name.Location = new System.Drawing.Point(266, 90);
            OSScrewJ2.Location = new System.Drawing.Point(382, 23);
            OSScrewJ2Unit.Location = new System.Drawing.Point(457, 28);

            OSScrewlblPart6.Location = new System.Drawing.Point(482, 170);
            OSScrewlblPart3.Location = new System.Drawing.Point(388, 379);
            OSScrewlblPart10.Location = new System.Drawing.Point(325, 105);
            OSScrewlblPart2.Location = new System.Drawing.Point(235, 170);

            OSScrewS6Name.Location = new System.Drawing.Point(594, 161);
            OSScrewS6.Location = new System.Drawing.Point(594, 191);
            OSScrewS6Unit.Location = new System.Drawing.Point(668, 199);

            OSScrewS5Name.Location = new System.Drawing.Point(547, 40);
            OSScrewS5.Location = new System.Drawing.Point(617, 40);
            // The literal 040 is plain decimal 40 in C#, the same y as S5Name and S5.
            OSScrewS5Unit.Location = new System.Drawing.Point(693, 040);

            // J3 is laid out relative to S5, all on y 110: the label ends 5 px left of S5's X, the
            // value box starts at S5's X, and the unit sits 5 px right of the box. With S5 at X
            // 617 and, say, a 60 px wide label, the label lands at 617 - 60 - 5 = 552. Location
            // holds a copied Point, so these lines must run after S5 is placed and must be
            // repeated whenever S5 moves.
            OSScrewJ3Name.Location = new System.Drawing.Point(OSScrewS5.Location.X - OSScrewJ3Name.Width - 5, 110);
            OSScrewJ3.Location = new System.Drawing.Point(OSScrewS5.Location.X, 110);
            OSScrewJ3Unit.Location = new System.Drawing.Point(OSScrewS5.Location.X + OSScrewJ3.Width + 5, 110);

            // Baseline visibility: lblPart5 and the S7Name check box start visible. The S16 group,
            // J29, S201, SB20Name, S22, S21 and J44 to J46 start hidden, and only lblPart16 and
            // S161 are turned back on below, in the first branch.
            OSScrewlblPart5.Visible = true;
            OSScrewS7Name.Visible = true;

            OSScrewlblPart16.Visible = false;
            OSScrewS161.Visible = false;//设计排气压力（相对值）
            OSScrewS16.Visible = false;
            OSScrewS16Unit.Visible = false;

            OSScrewJ29Name.Visible = false;//关机排气压力控制值
            OSScrewJ29.Visible = false;
            OSScrewJ29Unit.Visible = false;

            // No branch touches S18 or S19, so their combo boxes and labels stay visible for every
            // screw type.
            OSScrewS18Name.Visible = true;
            comOSScrewS18.Visible = true;
            OSScrewS18Unit.Visible = true;

            OSScrewS19Name.Visible = true;
            comOSScrewS19.Visible = true;
            OSScrewS19Unit.Visible = true;

            OSScrewS201.Visible = false;
            OSScrewS201Name.Visible = false;

            OSScrewSB20Name.Visible = false;

            OSScrewS22Name.Visible = false;//电机绝缘等级
            OSScrewS22.Visible = false;

            OSScrewS21Name.Visible = false;//安全排气压力
            OSScrewS21.Visible = false;
            OSScrewS21Unit.Visible = false;

            OSScrewJ44Name.Visible = false;
            OSScrewJ44.Visible = false;
            OSScrewJ44Unit.Visible = false;

            OSScrewJ45Name.Visible = false;
            OSScrewJ45.Visible = false;
            OSScrewJ45Unit.Visible = false;

            OSScrewJ46Name.Visible = false;
            OSScrewJ46.Visible = false;
            OSScrewJ46Unit.Visible = false;



            #endregion
            // Exact, case-sensitive string comparisons choose the layout, so a type spelled any
            // other way falls through to the baseline. The four conditions are checked in order,
            // and at most one branch runs.
            if (NewForm.GlobalScrewType == "SW5LCrew" || NewForm.GlobalScrewType == "SRCScrew" || NewForm.GlobalScrewType == "SRCSHcrew" || NewForm.GlobalScrewType == "SRCSZHcrew" || NewForm.GlobalScrewType == "SRCSZLcrew" || NewForm.GlobalScrewType == "SRCSExcrew"
                || NewForm.GlobalScrewType == "SRCSWcrew" || NewForm.GlobalScrewType == "SRCSWExcrew" || NewForm.GlobalScrewType == "C134Screw" || NewForm.GlobalScrewType == "C134SExcrew" || NewForm.GlobalScrewType == "C134SLcrew" || NewForm.GlobalScrewType == "C134SLExcrew" || NewForm.GlobalScrewType == "C134SRcrew" || NewForm.GlobalScrewType == "C134SRExcrew"
                || NewForm.GlobalScrewType == "C134SWcrew" || NewForm.GlobalScrewType == "C134SWExcrew" || NewForm.GlobalScrewType == "SW3Lcrew" || NewForm.GlobalScrewType == "SW3Hcrew"
                )
            {
                // showOSScrewS161 is called before the visibility lines below. Any visibility it
                // sets on lblPart16, S161, S16 or the S16 unit is overwritten by them, leaving
                // S161 and lblPart16 shown and S16 hidden.
                showOSScrewS161();
                OSScrewlblPart16.Visible = true;
                OSScrewS161.Visible = true;
                OSScrewS16.Visible = false;
                OSScrewS16Unit.Visible = false;

                // Unlike the other branches, this one leaves the S7Name check box visible and
                // enabled, only clearing its tick; lblPart5 and lblPart10 are hidden.
                OSScrewlblPart5.Visible = false;
                OSScrewlblPart10.Visible = false;
                OSScrewS7Name.Checked = false;
                OSScrewS7Name.Enabled = true;

                // The hide/show run that follows is repeated in every branch: S31, S2, S4, S9,
                // S11, lblPart1, S20, S33, J42 and S44 are hidden, J1Name1 replaces J1Name, and J3
                // and S6 are shown. SPTScrew differs only in showing S20.
                OSScrewS31.Visible = false;
                OSScrewS31Front.Visible = false;
                OSScrewS31Unit.Visible = false;

                OSScrewS2.Visible = false;
                comOSScrewS2.Visible = false;
                OSScrewS4.Visible = false;
                OSScrewS4Name.Visible = false;
                OSScrewS4Unit.Visible = false;
                OSScrewS9.Visible = false;
                OSScrewS9Name.Visible = false;
                OSScrewS9Unit.Visible = false;
                OSScrewS11.Visible = false;
                OSScrewS11Name.Visible = false;
                OSScrewS11Unit.Visible = false;

                OSScrewlblPart1.Visible = false;
                OSScrewJ1Name.Visible = false;
                OSScrewJ1Name1.Visible = true;
                OSScrewS20Name.Visible = false;
                OSScrewS20.Visible = false;
                OSScrewS33Name.Visible = false;
                OSScrewS33.Visible = false;
                OSScrewS33Unit.Visible = false;

                OSScrewJ42Name.Visible = false;
                OSScrewJ42.Visible = false;
                OSScrewJ42Unit.Visible = false;

                OSScrewJ3Name.Visible = true;
                OSScrewJ3.Visible = true;
                OSScrewJ3Unit.Visible = true;

                OSScrewS44Name.Visible = false;
                OSScrewS44.Visible = false;
                OSScrewS44Unit.Visible = false;

                OSScrewS6Name.Visible = true;
                OSScrewS6.Visible = true;
                OSScrewS6Unit.Visible = true;


                // S5 moves here, so the three J3 lines that follow recompute J3 from the new X of
                // 602: the value box at 602 and the label ending 5 px before it.
                OSScrewS5Name.Location = new System.Drawing.Point(532, 79);
                OSScrewS5.Location = new System.Drawing.Point(602, 74);
                OSScrewS5Unit.Location = new System.Drawing.Point(678, 80);
                OSScrewJ3Name.Location = new System.Drawing.Point(OSScrewS5.Location.X - OSScrewJ3Name.Width - 5, 110);
                OSScrewJ3.Location = new System.Drawing.Point(OSScrewS5.Location.X, 110);
                OSScrewJ3Unit.Location = new System.Drawing.Point(OSScrewS5.Location.X + OSScrewJ3.Width + 5, 110);
                // The S6 group sits 31 px lower than in the baseline, for example 161 to 192 for
                // the name.
                OSScrewS6Name.Location = new System.Drawing.Point(594, 192);
                OSScrewS6.Location = new System.Drawing.Point(594, 222);
                OSScrewS6Unit.Location = new System.Drawing.Point(668, 230);
                OSScrewJ2Name.Location = new System.Drawing.Point(266, 90);
                OSScrewJ2.Location = new System.Drawing.Point(356, 90);
                OSScrewJ2Unit.Location = new System.Drawing.Point(431, 90);
                OSScrewS8Name.Location = new System.Drawing.Point(180, 359);
                OSScrewS8.Location = new System.Drawing.Point(256, 354);
                OSScrewS8Unit.Location = new System.Drawing.Point(332, 359);
                OSScrewlblPart6.Location = new System.Drawing.Point(461, 193);
                OSScrewlblPart3.Location = new System.Drawing.Point(363, 360);
                // S44 is positioned here although it was hidden above. Its spot almost coincides
                // with S6's, and this branch shows only S6.
                OSScrewS44Name.Location = new System.Drawing.Point(593, 196);
                OSScrewS44.Location = new System.Drawing.Point(594, 225);
                OSScrewS44Unit.Location = new System.Drawing.Point(668, 233);
            }
            else if (NewForm.GlobalScrewType == "SPScrew" || NewForm.GlobalScrewType == "SPcrew" || NewForm.GlobalScrewType == "SPC4Crew" || NewForm.GlobalScrewType == "SPMcrew")
            {


                // For the SP types, S7Name is unticked and disabled here and hidden at the end of
                // the branch together with lblPart5 and lblPart10, so S7 cannot be set from this
                // layout.
                OSScrewS7Name.Checked = false;
                OSScrewS7Name.Enabled = false;

                OSScrewS31.Visible = false;
                OSScrewS31Front.Visible = false;
                OSScrewS31Unit.Visible = false;

                OSScrewS2.Visible = false;
                comOSScrewS2.Visible = false;
                OSScrewS4.Visible = false;
                OSScrewS4Name.Visible = false;
                OSScrewS4Unit.Visible = false;
                OSScrewS9.Visible = false;
                OSScrewS9Name.Visible = false;
                OSScrewS9Unit.Visible = false;
                OSScrewS11.Visible = false;
                OSScrewS11Name.Visible = false;
                OSScrewS11Unit.Visible = false;

                OSScrewlblPart1.Visible = false;
                OSScrewJ1Name.Visible = false;
                OSScrewJ1Name1.Visible = true;
                OSScrewS20Name.Visible = false;
                OSScrewS20.Visible = false;
                OSScrewS33Name.Visible = false;
                OSScrewS33.Visible = false;
                OSScrewS33Unit.Visible = false;

                OSScrewJ42Name.Visible = false;
                OSScrewJ42.Visible = false;
                OSScrewJ42Unit.Visible = false;

                OSScrewJ3Name.Visible = true;
                OSScrewJ3.Visible = true;
                OSScrewJ3Unit.Visible = true;

                OSScrewS44Name.Visible = false;
                OSScrewS44.Visible = false;
                OSScrewS44Unit.Visible = false;

                OSScrewS6Name.Visible = true;
                OSScrewS6.Visible = true;
                OSScrewS6Unit.Visible = true;

                // lblPart10 is moved here but hidden at the end of the branch, so only its stored
                // position changes.
                OSScrewlblPart6.Location = new System.Drawing.Point(461, 193);
                OSScrewlblPart3.Location = new System.Drawing.Point(364, 360);
                OSScrewlblPart10.Location = new System.Drawing.Point(328, 139);
                OSScrewlblPart2.Location = new System.Drawing.Point(202, 170);
                OSScrewS6Name.Location = new System.Drawing.Point(594, 192);
                OSScrewS6.Location = new System.Drawing.Point(594, 222);
                OSScrewS6Unit.Location = new System.Drawing.Point(668, 230);
                OSScrewS8Name.Location = new System.Drawing.Point(180, 359);
                OSScrewS8.Location = new System.Drawing.Point(256, 354);
                OSScrewS8Unit.Location = new System.Drawing.Point(332, 359);
                OSScrewJ2Name.Location = new System.Drawing.Point(266, 90);
                OSScrewJ2.Location = new System.Drawing.Point(356, 90);
                OSScrewJ2Unit.Location = new System.Drawing.Point(431, 90);

                // S5 sits 25 px further left than in the first branch (577 against 602), and J3 is
                // recomputed from it in the same way.
                OSScrewS5Name.Location = new System.Drawing.Point(507, 80);
                OSScrewS5.Location = new System.Drawing.Point(577, 75);
                OSScrewS5Unit.Location = new System.Drawing.Point(653, 81);
                OSScrewJ3Name.Location = new System.Drawing.Point(OSScrewS5.Location.X - OSScrewJ3Name.Width - 5, 110);
                OSScrewJ3.Location = new System.Drawing.Point(OSScrewS5.Location.X, 110);
                OSScrewJ3Unit.Location = new System.Drawing.Point(OSScrewS5.Location.X + OSScrewJ3.Width + 5, 110);
                OSScrewlblPart5.Visible = false;
                OSScrewS7Name.Visible = false;
                OSScrewlblPart10.Visible = false;
            }
            else if (NewForm.GlobalScrewType == "SBcrew")
            {


                // SBcrew repeats the SP layout line for line up to the region below, which adds
                // the SB7 check box and hides SBS14, SBS15 and J2.
                OSScrewS7Name.Checked = false;
                OSScrewS7Name.Enabled = false;

                OSScrewS31.Visible = false;
                OSScrewS31Front.Visible = false;
                OSScrewS31Unit.Visible = false;

                OSScrewS2.Visible = false;
                comOSScrewS2.Visible = false;
                OSScrewS4.Visible = false;
                OSScrewS4Name.Visible = false;
                OSScrewS4Unit.Visible = false;
                OSScrewS9.Visible = false;
                OSScrewS9Name.Visible = false;
                OSScrewS9Unit.Visible = false;
                OSScrewS11.Visible = false;
                OSScrewS11Name.Visible = false;
                OSScrewS11Unit.Visible = false;

                OSScrewlblPart1.Visible = false;
                OSScrewJ1Name.Visible = false;
                OSScrewJ1Name1.Visible = true;
                OSScrewS20Name.Visible = false;
                OSScrewS20.Visible = false;
                OSScrewS33Name.Visible = false;
                OSScrewS33.Visible = false;
                OSScrewS33Unit.Visible = false;

                OSScrewJ42Name.Visible = false;
                OSScrewJ42.Visible = false;
                OSScrewJ42Unit.Visible = false;

                OSScrewJ3Name.Visible = true;
                OSScrewJ3.Visible = true;
                OSScrewJ3Unit.Visible = true;

                OSScrewS44Name.Visible = false;
                OSScrewS44.Visible = false;
                OSScrewS44Unit.Visible = false;

                OSScrewS6Name.Visible = true;
                OSScrewS6.Visible = true;
                OSScrewS6Unit.Visible = true;

                OSScrewlblPart6.Location = new System.Drawing.Point(461, 193);
                OSScrewlblPart3.Location = new System.Drawing.Point(364, 360);
                OSScrewlblPart10.Location = new System.Drawing.Point(328, 139);
                OSScrewlblPart2.Location = new System.Drawing.Point(202, 170);
                OSScrewS6Name.Location = new System.Drawing.Point(594, 192);
                OSScrewS6.Location = new System.Drawing.Point(594, 222);
                OSScrewS6Unit.Location = new System.Drawing.Point(668, 230);
                OSScrewS8Name.Location = new System.Drawing.Point(180, 359);
                OSScrewS8.Location = new System.Drawing.Point(256, 354);
                OSScrewS8Unit.Location = new System.Drawing.Point(332, 359);
                OSScrewJ2Name.Location = new System.Drawing.Point(266, 90);
                OSScrewJ2.Location = new System.Drawing.Point(356, 90);
                OSScrewJ2Unit.Location = new System.Drawing.Point(431, 90);

                OSScrewS5Name.Location = new System.Drawing.Point(507, 80);
                OSScrewS5.Location = new System.Drawing.Point(577, 75);
                OSScrewS5Unit.Location = new System.Drawing.Point(653, 81);
                OSScrewJ3Name.Location = new System.Drawing.Point(OSScrewS5.Location.X - OSScrewJ3Name.Width - 5, 110);
                OSScrewJ3.Location = new System.Drawing.Point(OSScrewS5.Location.X, 110);
                OSScrewJ3Unit.Location = new System.Drawing.Point(OSScrewS5.Location.X + OSScrewJ3.Width + 5, 110);
                OSScrewlblPart5.Visible = false;
                OSScrewS7Name.Visible = false;
                OSScrewlblPart10.Visible = false;
                #region 含铭牌需添加字段
                // SB7Name takes the place of S7Name: unticked, but enabled and visible.
                OSScrewSB7Name.Checked = false;
                OSScrewSB7Name.Enabled = true;
                OSScrewSB7Name.Visible = true;

                OSScrewSBS14Name.Visible = false;
                OSScrewSBS14.Visible = false;
                OSScrewSBS14Unit.Visible = false;

                OSScrewSBS15Name.Visible = false;
                OSScrewSBS15.Visible = false;
                OSScrewSBS15Unit.Visible = false;

                // J2 is hidden after being positioned above, so for SBcrew the J2 position lines
                // only set where it would appear.
                OSScrewJ2Name.Visible = false;
                OSScrewJ2.Visible = false;
                OSScrewJ2Unit.Visible = false;
                #endregion
            }
            else if (NewForm.GlobalScrewType == "SPTScrew")
            {
                // SPTScrew follows the SP layout but shows S20, and it never moves S5, so S5 and
                // J3 keep their baseline positions from the top of the method.
                OSScrewS7Name.Checked = false;
                OSScrewS7Name.Enabled = false;

                OSScrewS31.Visible = false;
                OSScrewS31Front.Visible = false;
                OSScrewS31Unit.Visible = false;

                OSScrewS2.Visible = false;
                comOSScrewS2.Visible = false;
                OSScrewS4.Visible = false;
                OSScrewS4Name.Visible = false;
                OSScrewS4Unit.Visible = false;
                OSScrewS9.Visible = false;
                OSScrewS9Name.Visible = false;
                OSScrewS9Unit.Visible = false;
                OSScrewS11.Visible = false;
                OSScrewS11Name.Visible = false;
                OSScrewS11Unit.Visible = false;

                OSScrewlblPart1.Visible = false;
                OSScrewJ1Name.Visible = false;
                OSScrewJ1Name1.Visible = true;
                OSScrewS20Name.Visible = true;
                OSScrewS20.Visible = true;
                OSScrewS33Name.Visible = false;
                OSScrewS33.Visible = false;
                OSScrewS33Unit.Visible = false;

                OSScrewJ42Name.Visible = false;
                OSScrewJ42.Visible = false;
                OSScrewJ42Unit.Visible = false;

                OSScrewJ3Name.Visible = true;
                OSScrewJ3.Visible = true;
                OSScrewJ3Unit.Visible = true;

                OSScrewS44Name.Visible = false;
                OSScrewS44.Visible = false;
                OSScrewS44Unit.Visible = false;

                OSScrewS6Name.Visible = true;
                OSScrewS6.Visible = true;
                OSScrewS6Unit.Visible = true;
                // Called after S20 and its name have been made visible. Nothing later in this
                // branch touches S20, so any state it sets on those controls stays.
                showOSScrewS20();

                OSScrewlblPart6.Location = new System.Drawing.Point(461, 193);
                OSScrewlblPart3.Location = new System.Drawing.Point(364, 360);
                OSScrewlblPart10.Location = new System.Drawing.Point(328, 139);
                OSScrewlblPart2.Location = new System.Drawing.Point(202, 170);
                OSScrewS6Name.Location = new System.Drawing.Point(594, 192);
                OSScrewS6.Location = new System.Drawing.Point(594, 222);
                OSScrewS6Unit.Location = new System.Drawing.Point(668, 230);
                OSScrewS8Name.Location = new System.Drawing.Point(180, 359);
                OSScrewS8.Location = new System.Drawing.Point(256, 354);
                OSScrewS8Unit.Location = new System.Drawing.Point(332, 359);
                OSScrewJ2Name.Location = new System.Drawing.Point(266, 90);
                OSScrewJ2.Location = new System.Drawing.Point(356, 90);
                OSScrewJ2Unit.Location = new System.Drawing.Point(431, 90);

                OSScrewS44Name.Location = new System.Drawing.Point(593, 196);
                OSScrewS44.Location = new System.Drawing.Point(594, 225);
                OSScrewS44Unit.Location = new System.Drawing.Point(668, 233);
                // Unlike the SP and SBcrew branches, this one does not hide lblPart10, so that
                // label keeps whatever visibility it already had.
                OSScrewlblPart5.Visible = false;
                OSScrewS7Name.Visible = false;
            }

            // Runs for every screw type once the chosen layout is final; the same method is also
            // reachable through refreshS3Realize, which is set at the top.
            refreshS3();
        }

        #endregion
        #endregion
    }
}
