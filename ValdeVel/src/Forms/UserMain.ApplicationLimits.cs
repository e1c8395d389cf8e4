/*
 * Fills the operating-limit charts of this user control for the current screw compressor type, and
 * holds two helpers. LoadApplication reads the type and product name from MainFrameDranora, and
 * takes the start point and refrigerant from the shared FlowNO.objModel, or from defaults in the
 * product XML. It then builds a lookup key, pat, that selects one OperatingLimits range in
 * ProductsConfig.xml, and copies that range's axes, boundary points, line and character blocks
 * into ucChart1 and ucChart2. ucChart1 also gets an area note read from an ini key built from the
 * type and pat. GetDataRow shapes a filtered dtoutput row into a detached techDataTable row,
 * checkTechStartMode walks the technical data of every type in GlobalConst.allTypes, and
 * ucChart_Click passes ucChart2's clicks on to this control's myclick.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using testChart;
using SyneMex.Common;
using ValdeVel.Common;
using System.Timers;
using SyneMex.Models;

using System.Xml.Serialization;
using SyneMex.Models;

namespace ValdeVel.Forms
{
    public partial class UserMain : UserControl
    {
        #region 新DLL完善用户参数数据模块部分
       
       
        /// <summary>
        /// 检测启动方式
        /// </summary>
        private void checkTechStartMode()
        {
            // tclass and tmodel are overwritten at the top of every loop pass, so their empty
            // starting values never reach a lookup.
            string tclass = "";
            string tmodel = "";

            // This reads the EDIT copy of the product file, not the ProductsConfig.xml that
            // LoadApplication uses.
            string temfilename = ValdeVel.Common.FileOperate.getFilePath("\\resources\\ProductsConfig_EDIT.xml");

            // One reader is initialised once, before the loop, and every per-type lookup below
            // goes through it.
            SyneMex.Common.xmlFileReader xfReaderTemp = new SyneMex.Common.xmlFileReader();
            xfReaderTemp.xfInit(temfilename);
            // Each row of allTypes gives the type node in column 0 and the model name in column 1.
            // They are looked up in the EDIT product file under its Chinese technical data.
            for(int i = 0;i < ValdeVel.Common.GlobalConst.allTypes.GetLength(0);i++)
            {
                // tclass becomes a node name in the path "/root/Products/<tclass>/Product", the
                // same shape LoadApplication builds from GlobalScrewType.
                tclass = ValdeVel.Common.GlobalConst.allTypes[i,0];
                tmodel = ValdeVel.Common.GlobalConst.allTypes[i,1];
            
			    //获得机组的参数信息列表
                Dictionary<string, string> paramTechList = xfReaderTemp.getnodeAttrList("/root/Products/" + tclass + "/Product", tmodel, "TechnicalData", "Chinese");
                // value and argum are declared once per type and refreshed from each non-empty
                // entry, so after the inner loop they hold the last such entry.
                string value = "";
                string argum = "";

                // The result is a dictionary keyed by attribute name, so each name such as
                // "argum2" occurs at most once per product.
                foreach (KeyValuePair<string, string> kv in paramTechList)
                {
                    // Entries with empty values are skipped, and only "argum2" is examined.
                    if (kv.Value != "")
                    {

                        argum = kv.Key;
                        value = kv.Value;
                        // An exception for one entry is discarded and the loop goes on with the
                        // next.
                        try
                        {
                        if (argum == "argum2")
                        {
                        // Membership is tested by position in this comma-joined text, not by
                        // splitting it, so any tmodel contained in the text matches.
                        if (ValdeVel.Common.GlobalConst.startPWTypes.IndexOf(tmodel) > -1)
                        {
                            if (value.IndexOf("部分绕组") > -1)
                            {
                            }
                             
                        }
                        else if (value.IndexOf("星三角") > -1)
                        {
                        }
                        }
                        }catch(Exception ex){}
                    }
                }
            }
            // This only drops the method's own reference to the reader; no other call is made on
            // it here.
            xfReaderTemp = null;

        }
        /// <summary>
        /// 设置输出页面参数
        /// </summary>
        /// <param name="filter">值</param>
        private DataRow GetDataRow(string filter)
        {
            // A new view is built over dtoutput on every call, so the filter always sees the
            // table's current rows. dtoutput must exist and have a val2 column, or setting
            // RowFilter fails.
            DataView dv = new DataView(dtoutput);
            // Single quotes are doubled so the text cannot end the RowFilter literal. null acts as
            // "", and LIKE '%%' then matches every row whose val2 is not null.
            dv.RowFilter = "val2 LIKE '%" + (filter ?? "").Replace("'", "''") + "%'";

            // The first matching row is used; if nothing matches, Rows[0] throws
            // IndexOutOfRangeException.
            DataRow row = dv.ToTable().Rows[0];
            // NewRow only creates a row with techDataTable's columns; the row is not added to techDataTable.
            DataRow newRow = techDataTable.NewRow();
            // Column 0 gets the second piece after splitting on "-".
            newRow[0] = Helper.Split(row[0].ToString(), "-")[1];
            // Column 2 text goes in front of column 1 with no separator, so "A" and "5" give "A5".
            newRow[1] = row[2].ToString() + row[1].ToString();
            // The caller gets a row that belongs to no table yet. Columns other than 0 and 1 hold
            // techDataTable's default values.
            return newRow;
        }

        #endregion
        /// <summary>  
        /// 加载限制范围  
        /// </summary>  
        ///   
        private void LoadApplication()
        {
            // Any exception ends the load silently and keeps the chart values already assigned at
            // that point.
            try
            {
                //螺杆机步骤
                //1、获取螺杆机型号
                string tmodel = MainFrameDranora.GlobalScrewType;

                // Proname picks the Product element inside the type node in every getnodeAttrList
                // call below, so the limits depend on the selected product as well as on the type.
                string Proname = MainFrameDranora.Proname;
                //2、获取产品配置文件路径
                string xmlFilePath = ValdeVel.Common.FileOperate.getFilePath("\\resources\\ProductsConfig.xml");
                //3、从XML文件中获取该螺杆机的运行极限参数
                string LanguageStatus = MainFrameDranora.LanguageStatus;
                // Lookups in the product file always use the Chinese nodes. The axis labels
                // further down still follow MainFrameDranora.LanguageStatus, which this assignment
                // leaves unchanged.
                LanguageStatus = "Chinese";
                // strRefer holds the refrigerant name and is the starting text of pat. For a type
                // with no case in the switch, the range lookup asks for LimitType "OTScrewlimit".
                string strRefer = "OTScrewlimit";
                //模拟的默认点：初始化时的空调状态点；
                double iy = 0;
                // ix and iy are the plotted operating point: ix goes to dPoint.X and iy to
                // dPoint.Y on both charts. They stay 0 if neither the InIndex defaults nor a model
                // sets them.
                double ix = 0;
                // The SPT suffix starts as "L", so an SPT lookup without a model uses "R744-L", or
                // "R744-L-Y" when the regfile flag is set.
                string strSWORSPT42Type = "L";
                // SRCSE3 takes the model's S7 flag and defaults to 'N'. It chooses the N or Y half
                // of split axis labels and is appended to pat for some SRCS types. Without a
                // model, SRCS with R22 therefore uses "R22-N".
                char SRCSE3 = 'N';
                string argum1 = "";

                // This one reader serves every lookup in the method: the InIndex defaults, the
                // OperatingLimits attributes, the regfile attribute for SPT and the chosen Range.
                SyneMex.Common.xmlFileReader xfReader = new SyneMex.Common.xmlFileReader();
                xfReader.xfInit(xmlFilePath);

                Dictionary<string, string> paramValuelimit = new Dictionary<string, string>();

                // If getDefaultValue returns null, the ContainsKey call below throws and the local
                // catch keeps ix and iy at 0.
                Dictionary<string, string> paramValue = null;
                // A failed lookup or parse here keeps 0 for any value not yet read; the switch
                // below can still replace it.
                try
                {
                    //根据机型获取初始化的蒸发温度和排气压力
                    paramValue = xfReader.getDefaultValue("root/Products/" + tmodel, "InIndex");
                    // S5 feeds iy and S10 feeds ix, the same pairing the model objects use below:
                    // S5 is the evaporating temperature and S10 the discharge pressure.
                    string temp = "";
                    if (paramValue.ContainsKey("S5"))
                    {
                        paramValue.TryGetValue("S5", out temp);
                        // Double.Parse reads with the current culture. If S5 fails to parse, the
                        // S10 read below is skipped too, because both reads share this try.
                        iy = Double.Parse(temp);
                    }
                    if (paramValue.ContainsKey("S10"))
                    {
                        paramValue.TryGetValue("S10", out temp);
                        ix = Double.Parse(temp);
                    }
                }
                catch (Exception e)
                {
                }

                // Each case casts FlowNO.objModel to the class for the current type. If the object
                // is of another class the cast throws, the outer catch ends the load, and no chart
                // data is set. A type with no case keeps strRefer as "OTScrewlimit".
                switch (MainFrameDranora.GlobalScrewType)
                {
                    // Every case runs the same OperatingLimits lookup for the product and then
                    // copies S13, S10, S5, S7 and S1 from its model class. The cases differ only
                    // in the cast type, SPT's suffix and Y value, SRCG's PRODUCTTYPE write, and
                    // C134SEx leaving argum1 empty.
                    case "SW5LCrew":
                        paramValuelimit = xfReader.getnodeAttrList("/root/Products/" + tmodel + "/Product", Proname, "OperatingLimits", LanguageStatus);
                        // When FlowNO.objModel is null, ix and iy keep the InIndex values read
                        // above, and only the refrigerant gets a default.
                        if (FlowNO.objModel != null)
                        {
                            //转换为螺杆机机型
                            SyneMex.Models.SW5LCrew_Model objModel = (SyneMex.Models.SW5LCrew_Model)FlowNO.objModel;

                            // S13 replaces the default refrigerant outright. An S13 that matches
                            // no LimitType gives empty limits, and the chart is hidden further
                            // down.
                            strRefer = objModel.S13;//{"R22"; "R134a"; "R407C"; "R507A", "R404A"}
                            // With a model present, these reads overwrite the InIndex defaults, so
                            // the XML start point is not used.
                            ix = objModel.S10;//排气压力
                            iy = objModel.S5;//蒸发温度
                            SRCSE3 = objModel.S7; //根据原型开发是否增加三机并联功能选项
                            argum1 = objModel.S1;
                        }
                        else//暂时未初始化
                        {
                            strRefer = "R22";//{"R22","R134a","R407C","R507A","R404A"}
                        }
                        break;
                    case "SS5Crew":
                        paramValuelimit = xfReader.getnodeAttrList("/root/Products/" + tmodel + "/Product", Proname, "OperatingLimits", LanguageStatus);
                        if (FlowNO.objModel != null)
                        {
                            //转换为螺杆机机型
                            SyneMex.Models.SS5Crew_Model objModel = (SyneMex.Models.SS5Crew_Model)FlowNO.objModel;
                            // SS5 has no pat suffix rule and no area-note branch, so its pat is
                            // the plain refrigerant and its note stays the generic one.
                            strRefer = objModel.S13;//{"R22","R134a","R407C","R507A"}
                            ix = objModel.S10;//排气压力
                            iy = objModel.S5;//蒸发温度
                            SRCSE3 = objModel.S7; //根据原型开发是否增加三机并联功能选项
                            argum1 = objModel.S1;
                        }
                        else
                        {
                            strRefer = "R22";//{"R22","R134a","R407C","R507A"}
                        }
                        break;
                    // SRCS reads the same fields as the other types. Its pat later gets the S7
                    // flag for four refrigerants.
                    case "SRCScrew":
                        paramValuelimit = xfReader.getnodeAttrList("/root/Products/" + tmodel + "/Product", Proname, "OperatingLimits", LanguageStatus);
                        if (FlowNO.objModel != null)
                        {
                            //转换为螺杆机机型
                            SyneMex.Models.SRCScrew_Model objModel = (SyneMex.Models.SRCScrew_Model)FlowNO.objModel;
                            strRefer = objModel.S13;//{"R22"; "R134a"; "R407C"; "R507A", "R404A"}
                            ix = objModel.S10;//排气压力
                            iy = objModel.S5;//蒸发温度
                            SRCSE3 = objModel.S7; //根据原型开发是否增加三机并联功能选项
                            argum1 = objModel.S1;
                        }
                        else//暂时未初始化
                        {
                            strRefer = "R22";//{"R22","R134a","R407C","R507A"}
                        }
                        break;
                    case "SRCGScrew":
                        paramValuelimit = xfReader.getnodeAttrList("/root/Products/" + tmodel + "/Product", Proname, "OperatingLimits", LanguageStatus);
                        // The SRCG case casts to SRCScrew_Model, so for this type FlowNO.objModel
                        // must be an instance of that class.
                        if (FlowNO.objModel != null)
                        {
                            //转换为螺杆机机型
                            SyneMex.Models.SRCScrew_Model objModel = (SyneMex.Models.SRCScrew_Model)FlowNO.objModel;
                            // SRCG has no model class of its own. It reuses SRCScrew_Model and
                            // writes PRODUCTTYPE on the shared FlowNO.objModel, so the change
                            // lasts beyond this method.
                            objModel.PRODUCTTYPE = "SRCGScrew";
                            // From here on SRCG reads exactly the fields that SRCS reads.
                            strRefer = objModel.S13;//{"R22"; "R134a"; "R407C"; "R507A", "R404A"}
                            ix = objModel.S10;//排气压力
                            iy = objModel.S5;//蒸发温度
                            SRCSE3 = objModel.S7; //根据原型开发是否增加三机并联功能选项
                            argum1 = objModel.S1;
                        }
                        else//暂时未初始化
                        {
                            strRefer = "R22";//{"R22","R134a","R407C","R507A"}
                        }
                        break;
                    // SRCSH uses its own model class. Its pat gets no S7 suffix, and its note key
                    // "limA1AreaSRCSH" does not include pat.
                    case "SRCSHcrew":
                        paramValuelimit = xfReader.getnodeAttrList("/root/Products/" + tmodel + "/Product", Proname, "OperatingLimits", LanguageStatus);
                        if (FlowNO.objModel != null)
                        {
                            //转换为螺杆机机型
                            SyneMex.Models.SRCSHcrew_Model objModel = (SyneMex.Models.SRCSHcrew_Model)FlowNO.objModel;
                            strRefer = objModel.S13;
                            ix = objModel.S10;//排气压力
                            iy = objModel.S5;//蒸发温度
                            SRCSE3 = objModel.S7; //根据原型开发是否增加三机并联功能选项
                            argum1 = objModel.S1;
                        }
                        else//暂时未初始化
                        {
                            strRefer = "R22";
                        }
                        break;
                    // SRCSZH has no branch in the area-note chain, so it keeps the generic
                    // "limA1Area" text.
                    case "SRCSZHcrew":
                        paramValuelimit = xfReader.getnodeAttrList("/root/Products/" + tmodel + "/Product", Proname, "OperatingLimits", LanguageStatus);
                        if (FlowNO.objModel != null)
                        {
                            //转换为螺杆机机型
                            SyneMex.Models.SRCSZHcrew_Model objModel = (SyneMex.Models.SRCSZHcrew_Model)FlowNO.objModel;
                            strRefer = objModel.S13;
                            ix = objModel.S10;//排气压力
                            iy = objModel.S5;//蒸发温度
                            SRCSE3 = objModel.S7; //根据原型开发是否增加三机并联功能选项
                            argum1 = objModel.S1;
                        }
                        else//暂时未初始化
                        {
                            strRefer = "R22";
                        }
                        break;
                    // SRCSZL is the only type that sets iRussia on the charts, and its note key
                    // "limA1AreaSRCSZL" is fixed and does not include pat.
                    case "SRCSZLcrew":
                        paramValuelimit = xfReader.getnodeAttrList("/root/Products/" + tmodel + "/Product", Proname, "OperatingLimits", LanguageStatus);
                        if (FlowNO.objModel != null)
                        {
                            //转换为螺杆机机型
                            SyneMex.Models.SRCSZLcrew_Model objModel = (SyneMex.Models.SRCSZLcrew_Model)FlowNO.objModel;
                            strRefer = objModel.S13;
                            ix = objModel.S10;//排气压力
                            iy = objModel.S5;//蒸发温度
                            SRCSE3 = objModel.S7; //根据原型开发是否增加三机并联功能选项
                            argum1 = objModel.S1;
                        }
                        else//暂时未初始化
                        {
                            strRefer = "R22";
                        }
                        break;
                    // SRCSEx follows the same S7 suffix rule as SRCS but reads its notes under
                    // "limA1AreaSRCSEX-".
                    case "SRCSExcrew":
                        paramValuelimit = xfReader.getnodeAttrList("/root/Products/" + tmodel + "/Product", Proname, "OperatingLimits", LanguageStatus);
                        if (FlowNO.objModel != null)
                        {
                            //转换为螺杆机机型
                            SyneMex.Models.SRCSExcrew_Model objModel = (SyneMex.Models.SRCSExcrew_Model)FlowNO.objModel;
                            strRefer = objModel.S13;
                            ix = objModel.S10;//排气压力
                            iy = objModel.S5;//蒸发温度
                            SRCSE3 = objModel.S7; //根据原型开发是否增加三机并联功能选项
                            argum1 = objModel.S1;
                        }
                        else//暂时未初始化
                        {
                            strRefer = "R22";
                        }
                        break;
                    // For SRCSW and SRCSWEx, only an R22 refrigerant takes the S7 flag into pat.
                    case "SRCSWcrew":
                        paramValuelimit = xfReader.getnodeAttrList("/root/Products/" + tmodel + "/Product", Proname, "OperatingLimits", LanguageStatus);
                        if (FlowNO.objModel != null)
                        {
                            //转换为螺杆机机型
                            SyneMex.Models.SRCSWcrew_Model objModel = (SyneMex.Models.SRCSWcrew_Model)FlowNO.objModel;
                            strRefer = objModel.S13;
                            ix = objModel.S10;//排气压力
                            iy = objModel.S5;//蒸发温度
                            SRCSE3 = objModel.S7; //根据原型开发是否增加三机并联功能选项
                            argum1 = objModel.S1;
                        }
                        else//暂时未初始化
                        {
                            strRefer = "R22";
                        }
                        break;
                    case "SRCSWExcrew":
                        paramValuelimit = xfReader.getnodeAttrList("/root/Products/" + tmodel + "/Product", Proname, "OperatingLimits", LanguageStatus);
                        if (FlowNO.objModel != null)
                        {
                            //转换为螺杆机机型
                            SyneMex.Models.SRCSWExcrew_Model objModel = (SyneMex.Models.SRCSWExcrew_Model)FlowNO.objModel;
                            strRefer = objModel.S13;
                            ix = objModel.S10;//排气压力
                            iy = objModel.S5;//蒸发温度
                            SRCSE3 = objModel.S7; //根据原型开发是否增加三机并联功能选项
                            argum1 = objModel.S1;
                        }
                        else//暂时未初始化
                        {
                            strRefer = "R22";
                        }
                        break;
                    // No C134 type has a branch in the area-note chain, so each keeps the generic
                    // "limA1Area" note.
                    case "C134Screw":
                        paramValuelimit = xfReader.getnodeAttrList("/root/Products/" + tmodel + "/Product", Proname, "OperatingLimits", LanguageStatus);
                        if (FlowNO.objModel != null)
                        {
                            //转换为螺杆机机型
                            SyneMex.Models.C134Screw_Model objModel = (SyneMex.Models.C134Screw_Model)FlowNO.objModel;
                            strRefer = objModel.S13;
                            ix = objModel.S10;//排气压力
                            iy = objModel.S5;//蒸发温度
                            SRCSE3 = objModel.S7; //根据原型开发是否增加三机并联功能选项
                            argum1 = objModel.S1;
                        }
                        else//暂时未初始化
                        {
                            strRefer = "R22";
                        }
                        break;
                    case "C134SExcrew":
                        paramValuelimit = xfReader.getnodeAttrList("/root/Products/" + tmodel + "/Product", Proname, "OperatingLimits", LanguageStatus);
                        if (FlowNO.objModel != null)
                        {
                            //转换为螺杆机机型
                            SyneMex.Models.C134SExcrew_Model objModel = (SyneMex.Models.C134SExcrew_Model)FlowNO.objModel;
                            strRefer = objModel.S13;
                            ix = objModel.S10;//排气压力
                            iy = objModel.S5;//蒸发温度
                            // argum1 stays empty for this type. Only the SP, SPC4 and SPM note
                            // lookups read it.
                            SRCSE3 = objModel.S7; //根据原型开发是否增加三机并联功能选项
                        }
                        else//暂时未初始化
                        {
                            strRefer = "R22";
                        }
                        break;
                    case "C134SLcrew":
                        paramValuelimit = xfReader.getnodeAttrList("/root/Products/" + tmodel + "/Product", Proname, "OperatingLimits", LanguageStatus);
                        if (FlowNO.objModel != null)
                        {
                            //转换为螺杆机机型
                            SyneMex.Models.C134SLcrew_Model objModel = (SyneMex.Models.C134SLcrew_Model)FlowNO.objModel;
                            strRefer = objModel.S13;
                            ix = objModel.S10;//排气压力
                            iy = objModel.S5;//蒸发温度
                            SRCSE3 = objModel.S7; //根据原型开发是否增加三机并联功能选项
                            argum1 = objModel.S1;
                        }
                        else//暂时未初始化
                        {
                            strRefer = "R22";
                        }
                        break;
                    case "C134SLExcrew":
                        paramValuelimit = xfReader.getnodeAttrList("/root/Products/" + tmodel + "/Product", Proname, "OperatingLimits", LanguageStatus);
                        if (FlowNO.objModel != null)
                        {
                            //转换为螺杆机机型
                            SyneMex.Models.C134SLExcrew_Model objModel = (SyneMex.Models.C134SLExcrew_Model)FlowNO.objModel;
                            strRefer = objModel.S13;
                            ix = objModel.S10;//排气压力
                            iy = objModel.S5;//蒸发温度
                            SRCSE3 = objModel.S7; //根据原型开发是否增加三机并联功能选项
                            argum1 = objModel.S1;
                        }
                        else//暂时未初始化
                        {
                            strRefer = "R22";
                        }
                        break;
                    case "C134SRcrew":
                        paramValuelimit = xfReader.getnodeAttrList("/root/Products/" + tmodel + "/Product", Proname, "OperatingLimits", LanguageStatus);
                        if (FlowNO.objModel != null)
                        {
                            //转换为螺杆机机型
                            SyneMex.Models.C134SRcrew_Model objModel = (SyneMex.Models.C134SRcrew_Model)FlowNO.objModel;
                            strRefer = objModel.S13;
                            ix = objModel.S10;//排气压力
                            iy = objModel.S5;//蒸发温度
                            SRCSE3 = objModel.S7; //根据原型开发是否增加三机并联功能选项
                            argum1 = objModel.S1;
                        }
                        else//暂时未初始化
                        {
                            strRefer = "R22";
                        }
                        break;
                    case "C134SRExcrew":
                        paramValuelimit = xfReader.getnodeAttrList("/root/Products/" + tmodel + "/Product", Proname, "OperatingLimits", LanguageStatus);
                        if (FlowNO.objModel != null)
                        {
                            //转换为螺杆机机型
                            SyneMex.Models.C134SRExcrew_Model objModel = (SyneMex.Models.C134SRExcrew_Model)FlowNO.objModel;
                            strRefer = objModel.S13;
                            ix = objModel.S10;//排气压力
                            iy = objModel.S5;//蒸发温度
                            SRCSE3 = objModel.S7; //根据原型开发是否增加三机并联功能选项
                            argum1 = objModel.S1;
                        }
                        else//暂时未初始化
                        {
                            strRefer = "R22";
                        }
                        break;
                    case "C134SWcrew":
                        paramValuelimit = xfReader.getnodeAttrList("/root/Products/" + tmodel + "/Product", Proname, "OperatingLimits", LanguageStatus);
                        if (FlowNO.objModel != null)
                        {
                            //转换为螺杆机机型
                            SyneMex.Models.C134SWcrew_Model objModel = (SyneMex.Models.C134SWcrew_Model)FlowNO.objModel;
                            strRefer = objModel.S13;
                            ix = objModel.S10;//排气压力
                            iy = objModel.S5;//蒸发温度
                            SRCSE3 = objModel.S7; //根据原型开发是否增加三机并联功能选项
                            argum1 = objModel.S1;
                        }
                        else//暂时未初始化
                        {
                            strRefer = "R22";
                        }
                        break;
                    case "C134SWExcrew":
                        paramValuelimit = xfReader.getnodeAttrList("/root/Products/" + tmodel + "/Product", Proname, "OperatingLimits", LanguageStatus);
                        if (FlowNO.objModel != null)
                        {
                            //转换为螺杆机机型
                            SyneMex.Models.C134SWExcrew_Model objModel = (SyneMex.Models.C134SWExcrew_Model)FlowNO.objModel;
                            strRefer = objModel.S13;
                            ix = objModel.S10;//排气压力
                            iy = objModel.S5;//蒸发温度
                            SRCSE3 = objModel.S7; //根据原型开发是否增加三机并联功能选项
                            argum1 = objModel.S1;
                        }
                        else//暂时未初始化
                        {
                            strRefer = "R22";
                        }
                        break;
                    // SW3L and SW3H read their notes under their own prefixes, with the plain
                    // refrigerant in the key.
                    case "SW3Lcrew":
                        paramValuelimit = xfReader.getnodeAttrList("/root/Products/" + tmodel + "/Product", Proname, "OperatingLimits", LanguageStatus);
                        if (FlowNO.objModel != null)
                        {
                            //转换为螺杆机机型
                            SyneMex.Models.SW3Lcrew_Model objModel = (SyneMex.Models.SW3Lcrew_Model)FlowNO.objModel;
                            strRefer = objModel.S13;
                            ix = objModel.S10;//排气压力
                            iy = objModel.S5;//蒸发温度
                            SRCSE3 = objModel.S7; //根据原型开发是否增加三机并联功能选项
                            argum1 = objModel.S1;
                        }
                        else//暂时未初始化
                        {
                            strRefer = "R22";
                        }
                        break;
                    case "SW3Hcrew":
                        paramValuelimit = xfReader.getnodeAttrList("/root/Products/" + tmodel + "/Product", Proname, "OperatingLimits", LanguageStatus);
                        if (FlowNO.objModel != null)
                        {
                            //转换为螺杆机机型
                            SyneMex.Models.SW3Hcrew_Model objModel = (SyneMex.Models.SW3Hcrew_Model)FlowNO.objModel;
                            strRefer = objModel.S13;
                            ix = objModel.S10;//排气压力
                            iy = objModel.S5;//蒸发温度
                            SRCSE3 = objModel.S7; //根据原型开发是否增加三机并联功能选项
                            argum1 = objModel.S1;
                        }
                        else//暂时未初始化
                        {
                            strRefer = "R22";
                        }
                        break;
                    // SPT differs in three ways: the suffix taken from S1 feeds pat, the Y value
                    // depends on S7, and without a model the refrigerant defaults to R744.
                    case "SPTScrew":
                        paramValuelimit = xfReader.getnodeAttrList("/root/Products/" + tmodel + "/Product", Proname, "OperatingLimits", LanguageStatus);
                        if (FlowNO.objModel != null)
                        {
                            //转换为螺杆机机型
                            SyneMex.Models.SPTScrew_Model objModel = (SyneMex.Models.SPTScrew_Model)FlowNO.objModel;
                            strRefer = objModel.S13;

                            // The suffix is the last character of the model name, so "SPT42-11L"
                            // gives "L". An empty S1 makes Substring throw. Without a model the
                            // suffix stays "L".
                            strSWORSPT42Type = objModel.S1.Substring(objModel.S1.Length - 1, 1);
                            ix = objModel.S10;//排气压力
                            //SH40/38工艺蒸发温度取值
                            if (objModel.S7 == 'N')
                            {
                                // With S7 'N' the J3 field is plotted as Y, and with any other S7
                                // value S3 is used, so S5 is never read for SPT.
                                iy = objModel.J3;//蒸发温度
                            }
                            else
                            {
                                iy = objModel.S3;//蒸发温度
                            }
                            SRCSE3 = objModel.S7; //根据原型开发是否增加三机并联功能选项
                            argum1 = objModel.S1;
                        }
                        else
                        {
                            // Without a model, SPT and SPS default to R744, SP, SPC4 and SPM to
                            // R134a, and all other types to R22.
                            strRefer = "R744";
                        }
                        break;
                    // SP, SPC4 and SPM keep S1 in argum1, which later decides between the H and L
                    // note keys.
                    case "SPcrew":
                        paramValuelimit = xfReader.getnodeAttrList("/root/Products/" + tmodel + "/Product", Proname, "OperatingLimits", LanguageStatus);
                        if (FlowNO.objModel != null)
                        {
                            //转换为螺杆机机型
                            SyneMex.Models.SPcrew_Model objModel = (SyneMex.Models.SPcrew_Model)FlowNO.objModel;
                            strRefer = objModel.S13;
                            ix = objModel.S10;//排气压力
                            iy = objModel.S5;//蒸发温度
                            SRCSE3 = objModel.S7; //根据原型开发是否增加三机并联功能选项
                            argum1 = objModel.S1;
                        }
                        else
                        {
                            strRefer = "R134a";
                        }
                        break;
                    case "SPC4Crew":
                        paramValuelimit = xfReader.getnodeAttrList("/root/Products/" + tmodel + "/Product", Proname, "OperatingLimits", LanguageStatus);
                        if (FlowNO.objModel != null)
                        {
                            //转换为螺杆机机型
                            SyneMex.Models.SPC4Crew_Model objModel = (SyneMex.Models.SPC4Crew_Model)FlowNO.objModel;
                            strRefer = objModel.S13;
                            ix = objModel.S10;//排气压力
                            iy = objModel.S5;//蒸发温度
                            SRCSE3 = objModel.S7; //根据原型开发是否增加三机并联功能选项
                            argum1 = objModel.S1;
                        }
                        else
                        {
                            strRefer = "R134a";
                        }
                        break;
                    // SPS defaults to R744 like SPT, but it gets neither the SPT suffix nor an
                    // area-note branch.
                    case "SPScrew":
                        paramValuelimit = xfReader.getnodeAttrList("/root/Products/" + tmodel + "/Product", Proname, "OperatingLimits", LanguageStatus);
                        if (FlowNO.objModel != null)
                        {
                            //转换为螺杆机机型
                            SyneMex.Models.SPScrew_Model objModel = (SyneMex.Models.SPScrew_Model)FlowNO.objModel;
                            strRefer = objModel.S13;
                            ix = objModel.S10;//排气压力
                            iy = objModel.S5;//蒸发温度
                            SRCSE3 = objModel.S7; //根据原型开发是否增加三机并联功能选项
                            argum1 = objModel.S1;
                        }
                        else
                        {
                            strRefer = "R744";
                        }
                        break;
                    case "SPMcrew":
                        paramValuelimit = xfReader.getnodeAttrList("/root/Products/" + tmodel + "/Product", Proname, "OperatingLimits", LanguageStatus);
                        if (FlowNO.objModel != null)
                        {
                            //转换为螺杆机机型
                            SyneMex.Models.SPMcrew_Model objModel = (SyneMex.Models.SPMcrew_Model)FlowNO.objModel;
                            strRefer = objModel.S13;
                            ix = objModel.S10;//排气压力
                            iy = objModel.S5;//蒸发温度
                            SRCSE3 = objModel.S7; //根据原型开发是否增加三机并联功能选项
                            argum1 = objModel.S1;
                        }
                        else
                        {
                            strRefer = "R134a";
                        }
                        break;
                    // SBcrew reads its values the same way, but it has no pat suffix and no
                    // area-note branch.
                    case "SBcrew":
                        paramValuelimit = xfReader.getnodeAttrList("/root/Products/" + tmodel + "/Product", Proname, "OperatingLimits", LanguageStatus);
                        if (FlowNO.objModel != null)
                        {
                            //转换为螺杆机机型
                            SyneMex.Models.SBcrew_Model objModel = (SyneMex.Models.SBcrew_Model)FlowNO.objModel;
                            strRefer = objModel.S13;
                            ix = objModel.S10;//排气压力
                            iy = objModel.S5;//蒸发温度
                            SRCSE3 = objModel.S7; //根据原型开发是否增加三机并联功能选项
                            argum1 = objModel.S1;
                        }
                        else
                        {
                            strRefer = "R22";
                        }
                        break;
                }

                Dictionary<string, string> paramRunLimit = new Dictionary<string, string>();

                //控制CHART控件的显示和隐藏
                ucChart1.BringToFront();
                // The display switch happens before the limits are known, and the empty-limits
                // check below may hide the chart again.
                picapplication.Visible = false;
                ucChart1.Visible = true;

                //获得制冷剂在蒸发-排气温度中的运行范围;
                string pat = strRefer;

                // modelType is assigned only in the SPT branch.
                string modelType;

                // pat selects the OperatingLimits node whose LimitType matches and is reused in
                // the note keys below, so every suffix added here changes both. For SPT,
                // refrigerant "R744" with a model ending in "L" gives "R744-L", and "R744-L-Y"
                // when the regfile spt filename attribute is "1".
                if(MainFrameDranora.GlobalScrewType == "SPTScrew") 
                {
                   pat = pat + "-" + strSWORSPT42Type;
                    // getProductAttribute1 reads the filename attribute of the spt element under
                    // /root/regfile in the same product file. Any value other than "1" leaves pat
                    // without "-Y".
                    modelType = xfReader.getProductAttribute1("/root/regfile", "spt", "filename");
                    if (modelType == "1") 
                    {
                        pat += "-Y";
									
                   }
                }
                // Only these four refrigerants get the S7 flag appended. For example "R22" with S7
                // 'N' becomes "R22-N"; other refrigerants keep the plain name.
                if (MainFrameDranora.GlobalScrewType == "SRCScrew"
                    || MainFrameDranora.GlobalScrewType == "SRCSExcrew")
                {
                    // The comparison is exact and case-sensitive, so "r22", or a name with
                    // anything added to it, gets no flag.
                    if (pat == "R407C" || pat == "R22" || pat == "R507A" || pat == "R404A")
                    {
                        pat = pat + "-" + SRCSE3;
                    }
                }
                else if (MainFrameDranora.GlobalScrewType == "SRCSWcrew"
                    || MainFrameDranora.GlobalScrewType == "SRCSWExcrew")
                {
                    // For the SRCSW types only R22 carries the flag, for example "R22-N".
                    if (pat == "R22")
                    {
                        pat = pat + "-" + SRCSE3;
                    }
                }
                // Every chart setting read below, from the axis bounds to the point, line and
                // character blocks, comes from this one dictionary.
                paramRunLimit = xfReader.getnodeAttrList("/root/Products/" + tmodel + "/Product", Proname, "OperatingLimits", "LimitType", pat, LanguageStatus, "Range");

                //保证文件内容完整才可以绘制图形区域
                if (paramRunLimit == null || paramRunLimit.Keys.Count == 0)
                {
                    // Returning here leaves picapplication hidden as well, and ucChart2 keeps
                    // whatever it showed after the previous load.
                    ucChart1.Visible = false;
                    return;
                }

                // These six keys must exist and hold whole numbers. A missing key throws
                // KeyNotFoundException, and text such as "2.5" makes Convert.ToInt32 throw. Either
                // way the outer catch leaves the charts partly updated.
                int xBegin = Convert.ToInt32(paramRunLimit["xBegin"]);
                int xEnd = Convert.ToInt32(paramRunLimit["xEnd"]);
                // The step values go to the charts unchecked, so a zero or negative step reaches
                // them as it is.
                int xStep = Convert.ToInt32(paramRunLimit["xStep"]);

                //纵坐标的最大、小值
                int yBegin = Convert.ToInt32(paramRunLimit["yBegin"]);
                // The vertical bounds are in the units of the Y axis, which the labels below give
                // as barA for SPT and ℃ for the other types in the three listed languages.
                int yEnd = Convert.ToInt32(paramRunLimit["yEnd"]);
                int yStep = Convert.ToInt32(paramRunLimit["yStep"]);

                // The file labels are the ones shown only when the language is not Russia, English
                // or Chinese. Only those file labels can hold the "N=...;Y=..." form that is split
                // further down.
                string sX = paramRunLimit["sX"];
                // sY comes from the same Range entry and follows the same replacement rules as sX.
                string sY = paramRunLimit["sY"];

                if (MainFrameDranora.LanguageStatus == "Russia")
                {
                    if (MainFrameDranora.GlobalScrewType == "SPTScrew")
                    {
                        // For SPT the Y label names the discharge pressure in barA; every other
                        // type labels Y with the condensing temperature in ℃.
                        sX = "Ткипея(℃)";
                        sY = "Давление нагнетания(barA)";
                    }
                    else
                    {
                        sX = "Ткипея(℃)";
                        sY = "Тконденсации(℃)";
                    }
                }
                else if (MainFrameDranora.LanguageStatus == "English")
                {
                    if (MainFrameDranora.GlobalScrewType == "SPTScrew")
                    {
                        sX = "Te(℃)";
                        sY = "Pd(barA)";
                    }
                    else
                    {
                        sX = "Te(℃)";
                        sY = "Tc(℃)";
                    }
                }
                else if (MainFrameDranora.LanguageStatus == "Chinese")
                {
                    if (MainFrameDranora.GlobalScrewType == "SPTScrew")
                    {
                        sX = "蒸发温度(℃)";
                        sY = "排气压力(barA)";
                    }
                    else
                    {
                        sX = "蒸发温度(℃)";
                        sY = "冷凝温度(℃)";
                    }
                }

                // This is read outside the inner try, so a missing "limitarray" key ends the whole
                // method. The expected form is "(x,y);(x,y);...". For example "(-10,30);(5,45)"
                // gives the points (-10,30) and (5,45).
                string limitarray = paramRunLimit["limitarray"];//双向数组（数据点）：包含外折线终点坐标；折线所在区域的数据点；（正常包含至少两组数据：一个是外折线的终点；一个是折线区域数据点）
                // If limitarray is null, ToString throws before the array is made, so _point stays
                // null and both charts receive a null dataPoint.
                System.Drawing.PointF[] _point = null;
                // strx is reused for each converted coordinate in turn.
                string strx = "";
                // A parse failure stops the loop. Points read before it are kept, and the rest of
                // the array stays at (0,0), since PointF is a struct.
                try
                {
                    string[] strArr = Helper.Split(limitarray.ToString(), ";");
                    _point = new System.Drawing.PointF[strArr.Length];
                    for (int i = 0; i < strArr.Length; i++)
                    {
                        // Brackets are removed before splitting on the comma, so "(-10,30)"
                        // becomes "-10,30" and then "-10" and "30".
                        string[] strArrtmp = Helper.Split(strArr[i].Replace("(", "").Replace(")", ""), ",");//去除坐标点中的括号
                        //检测欧洲区数据格式
                        strx = ValdeVel.Common.GlobalConst.translateToEurope(strArrtmp[0]);
                        // float.Parse reads with the current culture, and it is given the output
                        // of translateToEurope, not the raw file text.
                        _point[i].X = float.Parse(strx);
                        //检测欧洲区数据格式
                        strx = ValdeVel.Common.GlobalConst.translateToEurope(strArrtmp[1]);
                        // Index 1 must exist, so every point needs both an x part and a y part.
                        _point[i].Y = float.Parse(strx);
                    }
                }
                catch (Exception e)
                {
                }

                // SF holds the line segments: one row for each piece that Split returns for "{}",
                // and one column for each ";" entry in that piece.
                string[,] SF = null;
                try
                {
                    // A missing "lines" key throws KeyNotFoundException here and is caught below,
                    // so a range without lines still draws its points and notes.
                    string SLines = paramRunLimit["lines"];//返回值line线段线：为至少二维的字符串数组；第一维的内容，是线段的大小；第二维度的内容，是char这条线段的默认坐标（前两个坐标）和精度以及字符范围（用点表示的纵坐标，准确度为前一个点的100纵坐标）
                    string[] asd = Helper.Split(SLines.ToString(), "{}");//区分两个线段
                    // The second dimension is sized from the first segment only. A later segment
                    // with more entries throws and leaves SF null, while a shorter one leaves its
                    // trailing cells null.
                    SF = new string[asd.Length, Helper.Split(asd[0], ";").Length];
                    for (int i = 0; i < asd.Length; i++)
                    {
                        string[] ax = Helper.Split(asd[i], ";");
                        for (int j = 0; j < ax.Length; j++)
                        {
                            SF[i, j] = ax[j];
                        }
                    }
                }
                catch (Exception e)
                {
                    SF = null;
                }

                string[,] SC = null;
                try
                {
                    string SChars = paramRunLimit["chars"];
                    string[] asd = Helper.Split(SChars.ToString(), "{}");
                    // The layout and sizing rule are the same as for the lines block. A missing
                    // "chars" key also ends with SC null, which later skips the area notes.
                    SC = new string[asd.Length, Helper.Split(asd[0], ";").Length];
                    for (int i = 0; i < asd.Length; i++)
                    {
                        string[] ax = Helper.Split(asd[i], ";");
                        for (int j = 0; j < ax.Length; j++)
                        {
                            SC[i, j] = ax[j];
                        }
                    }
                }
                catch (Exception e)
                {
                    SC = null;
                }
                // ucChart1 and ucChart2 are given the same bounds, _point, SF and SC values, so
                // the two charts differ only in labels, the note flag, the area text and the click
                // handler.
                ucChart1.xBegin = xBegin; ucChart1.xEnd = xEnd; ucChart1.xStep = xStep;
                ucChart1.yBegin = yBegin; ucChart1.yEnd = yEnd; ucChart1.yStep = yStep;
                ucChart1.dataPoint = _point;
                ucChart1.SLines = SF; ucChart1.SChars = SC;
                // These are the full file or language labels. The N/Y step below overwrites
                // ucChart1's labels only when a label splits into more than one part.
                ucChart1.sX = sX; ucChart1.sY = sY;
                //判断分开X轴的字符串，正常分开2份，是N机区域，Y机区域，不然保持原值
                string[] sXArr = Helper.Split(sX, ";");
                if (sXArr.Length > 1)
                {
                    // Only 'N' selects the first part; every other S7 character selects the
                    // second.
                    if (SRCSE3 == 'N')
                    {
                        ucChart1.sX = sXArr[0].Replace("N=", "");
                    }
                    else
                    {
                        ucChart1.sX = sXArr[1].Replace("Y=", "");
                    }
                }
                //判断分开Y轴的字符串，正常分开2份，是N机区域，Y机区域，不然保持原值
                string[] sYArr = Helper.Split(sY, ";");
                // The Y label follows the same rule with the same flag, so both axes always take
                // the same half.
                if (sYArr.Length > 1)
                {
                    if (SRCSE3 == 'N')
                    {
                        ucChart1.sY = sYArr[0].Replace("N=", "");
                    }
                    else
                    {
                        ucChart1.sY = sYArr[1].Replace("Y=", "");
                    }
                }
                // S10 is plotted on X and S5 (J3 or S3 for SPT) on Y, on both charts.
                ucChart1.dPoint.X = (float)double.Parse(ix.ToString()); ucChart1.dPoint.Y = (float)double.Parse(iy.ToString());
                // islblA2AreaShow, A2AREA, iRussia and iShowTuli are set after this Refresh, so
                // this repaint still uses their earlier values.
                ucChart1.Refresh();
               
                // Only ucChart1 shows the area note label; ucChart2 sets this flag to 0.
                ucChart1.islblA2AreaShow = 1;
               
               
                // Area notes are set only when the chars block was parsed. The generic "limA1Area"
                // text is set first, and the branches below replace it per type; types not listed
                // keep it.
                if (SC != null)
                {
                    // Each Reader call gets a key and a built-in text, in that order. Below, only
                    // the key changes with the type and pat.
                    ucChart1.A2AREA = SyneMex.Common.IniFileReader.Reader("limA1Area","A2:配置油冷区");
                                    
                    if (MainFrameDranora.GlobalScrewType == "SRCSHcrew")
                    {
                        ucChart1.A2AREA = SyneMex.Common.IniFileReader.Reader("limA1AreaSRCSH","A1：该区域内选型请联系示例公司技术部.");
                    }
                    else if (MainFrameDranora.GlobalScrewType == "SRCScrew")
                    {
                        // The SRCS key carries the full pat including the flag, so "R22" with S7
                        // 'Y' reads "limA1AreaSRCS-R22-Y", while "R134a" reads
                        // "limA1AreaSRCS-R134a".
                        ucChart1.A2AREA = SyneMex.Common.IniFileReader.Reader("limA1AreaSRCS-" + pat, "A1区：油冷却或喷液\r\nA2区：油冷却器（只允许使用风冷或水冷）\r\nA3区：油过滤器控制");
                    }
                    else if (MainFrameDranora.GlobalScrewType == "SRCSExcrew")
                    {
                        ucChart1.A2AREA = SyneMex.Common.IniFileReader.Reader("limA1AreaSRCSEX-" + pat, "A1区：油冷却或喷液\r\nA2区：油冷却器（只允许使用风冷或水冷）\r\nA3区：油过滤器控制");
                    }
                    else if (MainFrameDranora.GlobalScrewType == "SRCSWExcrew")
                    {
                        ucChart1.A2AREA = SyneMex.Common.IniFileReader.Reader("limA1AreaSRCSWEX-" + pat, "A1区：油冷却或喷液\r\nA2区：油冷却器（只允许使用风冷或水冷）\r\nA3区：油过滤器控制");
                    }
                    else if (MainFrameDranora.GlobalScrewType == "SRCGScrew")//SRCG
                    {
                        // SRCG shares the SRCS note keys but gets no flag in pat. So R22 reads
                        // "limA1AreaSRCS-R22" here, while SRCS itself reads for example
                        // "limA1AreaSRCS-R22-N".
                        ucChart1.A2AREA = SyneMex.Common.IniFileReader.Reader("limA1AreaSRCS-" + pat, "A1区：油冷却或喷液\r\nA2区：油冷却器（只允许使用风冷或水冷）\r\nA3区：油过滤器控制");
                    }
                    else if (MainFrameDranora.GlobalScrewType == "SRCSZLcrew")
                    {
                        ucChart1.A2AREA = SyneMex.Common.IniFileReader.Reader("limA1AreaSRCSZL", "A1区：油冷却或喷液\r\nA2区：油冷却器（只允许使用风冷或水冷）\r\nA3区：油过滤器控制");
                    }
                    else if (MainFrameDranora.GlobalScrewType == "SRCSWcrew")
                    {
                        // The SRCSW key includes the flag only for R22, as pat was built above;
                        // for example "limA1AreaSRCSW-R22-N".
                        ucChart1.A2AREA = SyneMex.Common.IniFileReader.Reader("limA1AreaSRCSW-" + pat, "A1区：油冷却或喷液\r\nA2区：油冷却器（只允许使用风冷或水冷）\r\nA3区：油过滤器控制");
                    }

                    #region SP查看是否添加L修改
                    else if (MainFrameDranora.GlobalScrewType == "SPcrew")
                    {
                        // With a model name that contains no "L", such as "SP45", and refrigerant
                        // R134a, the key is "limA1AreaSP-H-R134a".
                        string SROT = "H";
                        // An "L" anywhere in the model name selects the L notes, for example key
                        // "limA1AreaSP-L-R134a". An empty argum1 gives "H".
                        if (argum1.IndexOf("L") > -1)
                        {
                            SROT = "L";
                        }
                        // The key always has three parts, prefix, H or L, and pat, so the ini
                        // needs entries for both H and L with each refrigerant.
                        ucChart1.A2AREA = SyneMex.Common.IniFileReader.Reader("limA1AreaSP-" + SROT + "-" + pat, "A1区：油冷却或喷液\r\nA2区：油冷却器（只允许使用风冷或水冷）\r\nA3区：油过滤器控制");
                    }
                    else if (MainFrameDranora.GlobalScrewType == "SPC4Crew")
                    {
                        string SROT = "H";
                        // SPC4 uses the same L test as SP, but its key prefix is "limA1AreaSPC-".
                        if (argum1.IndexOf("L") > -1)
                        {
                            SROT = "L";
                        }
                        ucChart1.A2AREA = SyneMex.Common.IniFileReader.Reader("limA1AreaSPC-" + SROT + "-" + pat, "A1区：油冷却或喷液\r\nA2区：油冷却器（只允许使用风冷或水冷）\r\nA3区：油过滤器控制");
                    }
                    else if (MainFrameDranora.GlobalScrewType == "SPMcrew")
                    {
                        string SROT = "H";
                        // SPM follows the same H/L rule with the "limA1AreaSPM-" prefix.
                        if (argum1.IndexOf("L") > -1)
                        {
                            SROT = "L";
                        }
                        ucChart1.A2AREA = SyneMex.Common.IniFileReader.Reader("limA1AreaSPM-" + SROT + "-" + pat, "A1区：油冷却或喷液\r\nA2区：油冷却器（只允许使用风冷或水冷）\r\nA3区：油过滤器控制");
                    }
                    #endregion
                    else if (MainFrameDranora.GlobalScrewType == "SW5LCrew")
                    {
                        // SW5L, SW3L and SW3H take pat unchanged into the key, for example
                        // "limA1AreaSW5L-R22".
                        ucChart1.A2AREA = SyneMex.Common.IniFileReader.Reader("limA1AreaSW5L-" + pat, "A1区：油冷却或喷液\r\nA2区：油冷却器（只允许使用风冷或水冷）\r\nA3区：油过滤器控制");
                    }
                    else if (MainFrameDranora.GlobalScrewType == "SW3Lcrew")
                    {
                        ucChart1.A2AREA = SyneMex.Common.IniFileReader.Reader("limA1AreaSW3L-" + pat, "A1区：油冷却或喷液\r\nA2区：油冷却器（只允许使用风冷或水冷）\r\nA3区：油过滤器控制");
                    }
                    else if (MainFrameDranora.GlobalScrewType == "SW3Hcrew")
                    {
                        ucChart1.A2AREA = SyneMex.Common.IniFileReader.Reader("limA1AreaSW3H-" + pat, "A1区：油冷却或喷液\r\nA2区：油冷却器（只允许使用风冷或水冷）\r\nA3区：油过滤器控制");
                    }
                }

                // iRussia is assigned only for SRCSZL. Other types keep the value from an earlier
                // load.
                if (MainFrameDranora.GlobalScrewType == "SRCSZLcrew")
                {
                    if (MainFrameDranora.LanguageStatus == "Russia")
                    {
                        // Only the Russian language setting turns iRussia on, and only for this
                        // type.
                        ucChart1.iRussia = 1;
                    }
                    else
                    {
                        ucChart1.iRussia = 0;
                    }
                    ucChart1.iShowTuli = 1;
                }
                else
                {
                    ucChart1.iShowTuli = 0;
                }
                //暂时你图例
                ucChart1.iShowTuli = 0;

                // ucChart2 gets the same axes and data, but it skips the N/Y label step and the
                // area note text.
                ucChart2.xBegin = xBegin; ucChart2.xEnd = xEnd; ucChart2.xStep = xStep;
                ucChart2.yBegin = yBegin; ucChart2.yEnd = yEnd; ucChart2.yStep = yStep;
                ucChart2.dataPoint = _point;
                ucChart2.SLines = SF; ucChart2.SChars = SC;
                // sX and sY still hold the text from before the N/Y split, so ucChart2 receives
                // the full labels.
                ucChart2.sX = sX; ucChart2.sY = sY;
                // ucChart2 is given the same start point as ucChart1, from the same ix and iy.
                ucChart2.dPoint.X = (float)double.Parse(ix.ToString()); ucChart2.dPoint.Y = (float)double.Parse(iy.ToString());
                // 0 keeps ucChart2's area note label off, and A2AREA is not assigned for this
                // chart here.
                ucChart2.islblA2AreaShow = 0;

                if (MainFrameDranora.GlobalScrewType == "SRCSZLcrew")
                {
                    if (MainFrameDranora.LanguageStatus == "Russia")
                    {
                        ucChart2.iRussia = 1;
                    }
                    else
                    {
                        ucChart2.iRussia = 0;
                    }
                    ucChart2.iShowTuli = 1;
                }
                else
                {
                    ucChart2.iShowTuli = 0;
                }
                //暂时你图例
                ucChart2.iShowTuli = 0;
                // Assignment replaces any handler set by an earlier load instead of adding one, so
                // repeated loads do not stack click calls.
                ucChart2.myclick = new EventHandler(ucChart_Click);
                // ucChart2 is refreshed only after all of its properties have been set.
                ucChart2.Refresh();

                xfReader = null;

            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// ucChart_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucChart_Click(object sender, EventArgs e)
        {
            // Chart clicks are passed on to this control's myclick with null EventArgs, so
            // handlers must not read the second argument.
            if (myclick != null)
            {
                // The sender received from the chart is passed on unchanged, so listeners get the
                // chart that raised the click.
                myclick(sender, null);
            }
        }
    }
}
