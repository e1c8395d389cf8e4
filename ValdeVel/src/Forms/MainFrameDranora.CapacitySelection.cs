/*
 * Implements capacity-based model selection on the main form. ShowProItemS works in two phases
 * keyed on the same GlobalScrewType string. It first creates one calculation object for that
 * family from the product XML and fills its S properties by parsing the string array. Then it runs
 * that object once per entry of cbeProTypeSelect, reading the capacity J5 and the Chinese tips
 * text. The outcome is reported through a localized line appended to um.rtbAlarm according to
 * LanguageStatus, a text color, a selected row in gridView1, and the form fields RowState and
 * Proname, which other code can read afterwards.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;

using DevComponents.DotNetBar;

using System.IO.Ports;
using System.Net.Sockets;
using ValdeVel.Common;
using System.Data.OleDb;
using SyneMex.Models;
using SyneMex;

namespace ValdeVel.Forms
{
    public partial class MainFrameDranora : Form
    {
         #region 通过计算求机组型号
        /// <summary>
        /// Finds the first candidate model that reaches at least 95% of `requiredCapacity`
        /// under the conditions in `inputs`, then reports the result and highlights the row. It
        /// always hides pictureBox1, appends one line to um.rtbAlarm, tries to select a grid row,
        /// and sets RowState and Proname. `inputs` must hold at least 20 entries for most product
        /// types. Parsing errors (FormatException, IndexOutOfRangeException) are not caught here
        /// and reach the caller.
        /// </summary>
        private int ShowProItemS(double requiredCapacity, string[] inputs)
        {
              
            // Acceptance threshold. For example, requiredCapacity = 200 gives minCapacity = 190, so a
            // model whose J5 is 192 is recommended even though it is below 200. With
            // requiredCapacity = 0 the threshold is 0, and the first candidate without tips and with
            // non-negative J5 is accepted.
            double minCapacity = requiredCapacity * 0.95;//制冷量下限
            

            // Holds the J5 result of the last evaluated candidate. It stays 0 when GlobalScrewType
            // matches none of the branches below, because then no model runs.
            double capacity = 0; //工况时计算主机制冷量;
            #region
            // Every model instance is built from this product configuration file.
            string xmlresourseType = FileOperate.getFilePath("\\resources\\ProductsConfig.xml");
            // Exactly one of these locals is assigned in the parse phase, and the search loop then
            // dereferences the same variable without a null check. The two chains of
            // GlobalScrewType tests must therefore stay in step. A family added only to the parse
            // chain never runs, and one added only to the loop throws NullReferenceException.
            SW5LCrew_Model SW5LCrew = null;
            SRCScrew_Model SRCScrew = null;
            SRCSHcrew_Model SRCSHcrew = null;
            SRCSZHcrew_Model SRCSZHcrew = null;
            SRCSZLcrew_Model SRCSZLcrew = null;
            SRCSExcrew_Model SRCSExcrew = null;
            SRCSWcrew_Model SRCSWcrew = null;
            SRCSWExcrew_Model SRCSWExcrew = null;
            C134Screw_Model C134Screw = null;
            C134SExcrew_Model C134SExcrew = null;
            C134SLcrew_Model C134SLcrew = null;
            C134SLExcrew_Model C134SLExcrew = null;
            C134SRcrew_Model C134SRcrew = null;
            C134SRExcrew_Model C134SRExcrew = null;
            C134SWcrew_Model C134SWcrew = null;
            C134SWExcrew_Model C134SWExcrew = null;
            SW3Lcrew_Model SW3Lcrew = null;
            SW3Hcrew_Model SW3Hcrew = null;
            SPcrew_Model SPcrew = null;
            SPScrew_Model SPScrew = null;
            SPTScrew_Model SPTScrew = null;
            SBcrew_Model SBcrew = null;
            SPMcrew_Model SPMcrew = null;
            // Starts as inputs[0], but the success branch only runs after it has been replaced by
            // the matched candidate name.
            string resstr = inputs[0];
          
            // Only one of the following branches can match, since each compares the same string
            // against a different literal. If none matches, every model stays null and only the
            // capacity check against capacity = 0 remains in the loop.
            if (GlobalScrewType == "SW5LCrew")
            {
                // resstr has already read inputs[0], so an empty array throws
                // IndexOutOfRangeException before this point. All parsing finishes before any
                // calculation, so a malformed slot ends the call before pictureBox1, um.rtbAlarm,
                // the grid, RowState or Proname are touched.
                SW5LCrew = new SW5LCrew_Model(xmlresourseType);
                // The numeric fields use the current culture's number format, so "12.5" and "12,5"
                // are read differently depending on the user's locale.
                SW5LCrew.S2 = Int32.Parse(inputs[1]);//ClassID//机型
                // Int32.Parse accepts surrounding spaces and a leading sign, so " 2 " and "-2"
                // pass. "2.0" throws FormatException, and a value outside the Int32 range throws
                // OverflowException, which also reaches the caller.
                SW5LCrew.S3 = Int32.Parse(inputs[2]);//EvaType//蒸发器类型
                // double.Parse also accepts the culture's group separator, so under a culture that
                // groups digits with commas "1,200" is read as 1200 instead of failing.
                SW5LCrew.S4 = double.Parse(inputs[3]);//E//蒸发器个数
                SW5LCrew.S5 = double.Parse(inputs[4]);//EvaTin//制冷蒸发器进出水温度
                SW5LCrew.S6 = double.Parse(inputs[5]);//EvaTout
                // Only the first character of inputs[6] is kept ("2x" gives '2'). An empty string
                // throws IndexOutOfRangeException.
                SW5LCrew.S7 = char.Parse(inputs[6].ToCharArray()[0].ToString());//Diget//制冷量小数点位数
                SW5LCrew.S8 = double.Parse(inputs[7]);//1temperature//制冷工况
                SW5LCrew.S9 = double.Parse(inputs[8]);//2tiaogan1//条干机组制冷工况
                SW5LCrew.S10 = double.Parse(inputs[9]);//3tiaogan2     
                SW5LCrew.S11 = double.Parse(inputs[10]);//4hareware1//硬解机组制冷工况
                SW5LCrew.S12 = double.Parse(inputs[11]);//5hareware2
                // The refrigerant text is stored as given, without any check. For this family the
                // search loop applies no R290 filter.
                SW5LCrew.S13 = inputs[12];//6Gas//使用冷媒
                SW5LCrew.S14 = double.Parse(inputs[13]);//7EffectiveN
                SW5LCrew.S15 = double.Parse(inputs[14]);//8accuracy
                SW5LCrew.S16 = double.Parse(inputs[15]);//9广泛输入值
                // inputs[16] must be exactly one character, or char.Parse throws FormatException.
                SW5LCrew.S17 = char.Parse(inputs[16].ToString());//10水分率
                // In every branch S(n) comes from inputs[n-1]: S13 from inputs[12], S18 from
                // inputs[17], and so on. Slots 17 to 19 must hold whole numbers wherever S18 to
                // S20 are set.
                SW5LCrew.S18 = Int32.Parse(inputs[17]);//11EConden1//冷凝板
                SW5LCrew.S19 = Int32.Parse(inputs[18]);//12EConden2
                SW5LCrew.S20 = Int32.Parse(inputs[19]);//13ECOND3
            }
            if (GlobalScrewType == "SRCScrew")
            {
                // SRCScrew and SRCGScrew share SRCScrew_Model and the SRCScrew variable.
                // PRODUCTTYPE is the only value here that tells them apart.
                SRCScrew = new SRCScrew_Model(xmlresourseType);
                SRCScrew.PRODUCTTYPE = "SRCScrew";
                SRCScrew.S2 = Int32.Parse(inputs[1]);//ClassID//机型
                SRCScrew.S3 = Int32.Parse(inputs[2]);//EvaType//蒸发器类型
                SRCScrew.S4 = double.Parse(inputs[3]);//E//蒸发器个数
                SRCScrew.S5 = double.Parse(inputs[4]);//EvaTin//制冷蒸发器进出水温度
                SRCScrew.S6 = double.Parse(inputs[5]);//EvaTout
                SRCScrew.S7 = char.Parse(inputs[6].ToCharArray()[0].ToString());//Diget//制冷量小数点位数
                SRCScrew.S8 = double.Parse(inputs[7]);//1temperature//制冷工况
                SRCScrew.S9 = double.Parse(inputs[8]);//2tiaogan1
                SRCScrew.S10 = double.Parse(inputs[9]);//3tiaogan2     
                SRCScrew.S11 = double.Parse(inputs[10]);//4hareware1
                SRCScrew.S12 = double.Parse(inputs[11]);//5hareware2
                // In the loop this value is upper-cased and searched for "R290" as a substring, so
                // "r290a" also triggers the device-list filter. A null inputs[12] would make that
                // ToUpper call throw NullReferenceException.
                SRCScrew.S13 = inputs[12];//6Gas//使用冷媒
                SRCScrew.S14 = double.Parse(inputs[13]);//7EffectiveN
                SRCScrew.S15 = double.Parse(inputs[14]);//8accuracy
                SRCScrew.S16 = double.Parse(inputs[15]);//9广泛输入值
                // ReadInputs fills this slot with "Y" or "N", and char.Parse accepts both.
                SRCScrew.S17 = char.Parse(inputs[16].ToString());//10水分率
                SRCScrew.S18 = Int32.Parse(inputs[17]);//11EConden1//冷凝板
                SRCScrew.S19 = Int32.Parse(inputs[18]);//12EConden2
                SRCScrew.S20 = Int32.Parse(inputs[19]);//13ECOND3
            }
            if (GlobalScrewType == "SRCGScrew")
            {
                // Same field mapping as SRCScrew. Only PRODUCTTYPE differs.
                SRCScrew = new SRCScrew_Model(xmlresourseType);
                SRCScrew.PRODUCTTYPE = "SRCGScrew";
                SRCScrew.S2 = Int32.Parse(inputs[1]);//ClassID//机型
                SRCScrew.S3 = Int32.Parse(inputs[2]);//EvaType//蒸发器类型
                SRCScrew.S4 = double.Parse(inputs[3]);//E//蒸发器个数
                SRCScrew.S5 = double.Parse(inputs[4]);//EvaTin//制冷蒸发器进出水温度
                SRCScrew.S6 = double.Parse(inputs[5]);//EvaTout
                SRCScrew.S7 = char.Parse(inputs[6].ToCharArray()[0].ToString());//Diget//制冷量小数点位数
                SRCScrew.S8 = double.Parse(inputs[7]);//1temperature//制冷工况
                SRCScrew.S9 = double.Parse(inputs[8]);//2tiaogan1
                SRCScrew.S10 = double.Parse(inputs[9]);//3tiaogan2     
                SRCScrew.S11 = double.Parse(inputs[10]);//4hareware1
                SRCScrew.S12 = double.Parse(inputs[11]);//5hareware2
                SRCScrew.S13 = inputs[12];//6Gas//使用冷媒
                SRCScrew.S14 = double.Parse(inputs[13]);//7EffectiveN
                SRCScrew.S15 = double.Parse(inputs[14]);//8accuracy
                SRCScrew.S16 = double.Parse(inputs[15]);//9广泛输入值
                SRCScrew.S17 = char.Parse(inputs[16].ToString());//10水分率
                SRCScrew.S18 = Int32.Parse(inputs[17]);//11EConden1//冷凝板
                SRCScrew.S19 = Int32.Parse(inputs[18]);//12EConden2
                SRCScrew.S20 = Int32.Parse(inputs[19]);//13ECOND3
            }
            // From this test onward the families form a single else-if chain, so the remaining
            // comparisons are skipped after a match. The three families above are tested with
            // separate if statements.
            if (GlobalScrewType == "SRCSHcrew")
            {
                SRCSHcrew = new SRCSHcrew_Model(xmlresourseType);
                SRCSHcrew.S2 = Int32.Parse(inputs[1]);//ClassID//机型
                SRCSHcrew.S3 = Int32.Parse(inputs[2]);//EvaType//蒸发器类型
                SRCSHcrew.S4 = double.Parse(inputs[3]);//E//蒸发器个数
                SRCSHcrew.S5 = double.Parse(inputs[4]);//EvaTin//制冷蒸发器进出水温度
                SRCSHcrew.S6 = double.Parse(inputs[5]);//EvaTout
                SRCSHcrew.S7 = char.Parse(inputs[6].ToCharArray()[0].ToString());//Diget//制冷量小数点位数
                SRCSHcrew.S8 = double.Parse(inputs[7]);//1temperature//制冷工况
                SRCSHcrew.S9 = double.Parse(inputs[8]);//2tiaogan1
                SRCSHcrew.S10 = double.Parse(inputs[9]);//3tiaogan2     
                SRCSHcrew.S11 = double.Parse(inputs[10]);//4hareware1
                SRCSHcrew.S12 = double.Parse(inputs[11]);//5hareware2
                SRCSHcrew.S13 = inputs[12];//6Gas//使用冷媒
                // Only the inline labels differ from the SW5LCrew branch. Slots 13 to 15 are still
                // parsed as doubles in the same positions.
                SRCSHcrew.S14 = double.Parse(inputs[13]);//7方程式输入值
                SRCSHcrew.S15 = double.Parse(inputs[14]);//8迭代次数
                SRCSHcrew.S16 = double.Parse(inputs[15]);//9精确度控制范围
                SRCSHcrew.S17 = char.Parse(inputs[16].ToString());//10水分率  
                SRCSHcrew.S18 = Int32.Parse(inputs[17]);//11EConden1//冷凝板
                SRCSHcrew.S19 = Int32.Parse(inputs[18]);//12EConden2
                SRCSHcrew.S20 = Int32.Parse(inputs[19]);//13ECOND3
            }
            else if (GlobalScrewType == "SRCSZHcrew")
            {
                // A new instance is created on every call, so values set during an earlier search
                // are not carried into this one.
                SRCSZHcrew = new SRCSZHcrew_Model(xmlresourseType);
                SRCSZHcrew.S2 = Int32.Parse(inputs[1]);//ClassID//机型
                SRCSZHcrew.S3 = Int32.Parse(inputs[2]);//EvaType//蒸发器类型
                SRCSZHcrew.S4 = double.Parse(inputs[3]);//E//蒸发器个数
                SRCSZHcrew.S5 = double.Parse(inputs[4]);//EvaTin//制冷蒸发器进出水温度
                SRCSZHcrew.S6 = double.Parse(inputs[5]);//EvaTout
                SRCSZHcrew.S7 = char.Parse(inputs[6].ToCharArray()[0].ToString());//Diget//制冷量小数点位数
                SRCSZHcrew.S8 = double.Parse(inputs[7]);//1temperature//制冷工况
                SRCSZHcrew.S9 = double.Parse(inputs[8]);//2tiaogan1
                SRCSZHcrew.S10 = double.Parse(inputs[9]);//3tiaogan2     
                SRCSZHcrew.S11 = double.Parse(inputs[10]);//4hareware1
                SRCSZHcrew.S12 = double.Parse(inputs[11]);//5hareware2
                SRCSZHcrew.S13 = inputs[12];//6Gas//使用冷媒
                SRCSZHcrew.S14 = double.Parse(inputs[13]);//7方程式输入值
                SRCSZHcrew.S15 = double.Parse(inputs[14]);//8迭代次数
                SRCSZHcrew.S16 = double.Parse(inputs[15]);//9精确度控制范围
                SRCSZHcrew.S17 = char.Parse(inputs[16].ToString());//10水分率     
                SRCSZHcrew.S18 = Int32.Parse(inputs[17]);//11EConden1//冷凝板
                SRCSZHcrew.S19 = Int32.Parse(inputs[18]);//12EConden2
                SRCSZHcrew.S20 = Int32.Parse(inputs[19]);//13ECOND3
            }
            else if (GlobalScrewType == "SRCSZLcrew")
            {
                SRCSZLcrew = new SRCSZLcrew_Model(xmlresourseType);
                SRCSZLcrew.S2 = Int32.Parse(inputs[1]);//ClassID//机型
                SRCSZLcrew.S3 = Int32.Parse(inputs[2]);//EvaType//蒸发器类型
                SRCSZLcrew.S4 = double.Parse(inputs[3]);//E//蒸发器个数
                SRCSZLcrew.S5 = double.Parse(inputs[4]);//EvaTin//制冷蒸发器进出水温度
                SRCSZLcrew.S6 = double.Parse(inputs[5]);//EvaTout
                SRCSZLcrew.S7 = char.Parse(inputs[6].ToCharArray()[0].ToString());//Diget//制冷量小数点位数
                SRCSZLcrew.S8 = double.Parse(inputs[7]);//1temperature//制冷工况
                SRCSZLcrew.S9 = double.Parse(inputs[8]);//2tiaogan1
                SRCSZLcrew.S10 = double.Parse(inputs[9]);//3tiaogan2     
                SRCSZLcrew.S11 = double.Parse(inputs[10]);//4hareware1
                SRCSZLcrew.S12 = double.Parse(inputs[11]);//5hareware2
                SRCSZLcrew.S13 = inputs[12];//6Gas//使用冷媒
                SRCSZLcrew.S14 = double.Parse(inputs[13]);//7方程式输入值
                // S15 is parsed as a double in every family, so a fractional value such as "20.5"
                // passes even though the label describes an iteration count.
                SRCSZLcrew.S15 = double.Parse(inputs[14]);//8迭代次数
                SRCSZLcrew.S16 = double.Parse(inputs[15]);//9精确度控制范围
                SRCSZLcrew.S17 = char.Parse(inputs[16].ToString());//10水分率     
                SRCSZLcrew.S18 = Int32.Parse(inputs[17]);//11EConden1//冷凝板
                SRCSZLcrew.S19 = Int32.Parse(inputs[18]);//12EConden2
                SRCSZLcrew.S20 = Int32.Parse(inputs[19]);//13ECOND3
            }
            else if (GlobalScrewType == "SRCSExcrew")
            {
                SRCSExcrew = new SRCSExcrew_Model(xmlresourseType);
                SRCSExcrew.S2 = Int32.Parse(inputs[1]);//ClassID//机型
                SRCSExcrew.S3 = Int32.Parse(inputs[2]);//EvaType//蒸发器类型
                SRCSExcrew.S4 = double.Parse(inputs[3]);//E//蒸发器个数
                SRCSExcrew.S5 = double.Parse(inputs[4]);//EvaTin//制冷蒸发器进出水温度
                SRCSExcrew.S6 = double.Parse(inputs[5]);//EvaTout
                SRCSExcrew.S7 = char.Parse(inputs[6].ToCharArray()[0].ToString());//Diget//制冷量小数点位数
                SRCSExcrew.S8 = double.Parse(inputs[7]);//1temperature//制冷工况
                SRCSExcrew.S9 = double.Parse(inputs[8]);//2tiaogan1
                SRCSExcrew.S10 = double.Parse(inputs[9]);//3tiaogan2     
                SRCSExcrew.S11 = double.Parse(inputs[10]);//4hareware1
                SRCSExcrew.S12 = double.Parse(inputs[11]);//5hareware2
                SRCSExcrew.S13 = inputs[12];//6Gas//使用冷媒
                SRCSExcrew.S14 = double.Parse(inputs[13]);//7方程式输入值
                SRCSExcrew.S15 = double.Parse(inputs[14]);//8迭代次数
                SRCSExcrew.S16 = double.Parse(inputs[15]);//9精确度控制范围
                SRCSExcrew.S17 = char.Parse(inputs[16].ToString());//10水分率  
                SRCSExcrew.S18 = Int32.Parse(inputs[17]);//11EConden1//冷凝板
                SRCSExcrew.S19 = Int32.Parse(inputs[18]);//12EConden2
                SRCSExcrew.S20 = Int32.Parse(inputs[19]);//13ECOND3
            }
            else if (GlobalScrewType == "SRCSWcrew")
            {
                SRCSWcrew = new SRCSWcrew_Model(xmlresourseType);
                SRCSWcrew.S2 = Int32.Parse(inputs[1]);//ClassID//机型
                SRCSWcrew.S3 = Int32.Parse(inputs[2]);//EvaType//蒸发器类型
                SRCSWcrew.S4 = double.Parse(inputs[3]);//E//蒸发器个数
                SRCSWcrew.S5 = double.Parse(inputs[4]);//EvaTin//制冷蒸发器进出水温度
                SRCSWcrew.S6 = double.Parse(inputs[5]);//EvaTout
                SRCSWcrew.S7 = char.Parse(inputs[6].ToCharArray()[0].ToString());//Diget//制冷量小数点位数
                SRCSWcrew.S8 = double.Parse(inputs[7]);//1temperature//制冷工况
                SRCSWcrew.S9 = double.Parse(inputs[8]);//2tiaogan1
                SRCSWcrew.S10 = double.Parse(inputs[9]);//3tiaogan2     
                SRCSWcrew.S11 = double.Parse(inputs[10]);//4hareware1
                SRCSWcrew.S12 = double.Parse(inputs[11]);//5hareware2
                SRCSWcrew.S13 = inputs[12];//6Gas//使用冷媒
                SRCSWcrew.S14 = double.Parse(inputs[13]);//7方程式输入值
                SRCSWcrew.S15 = double.Parse(inputs[14]);//8迭代次数
                SRCSWcrew.S16 = double.Parse(inputs[15]);//9精确度控制范围
                SRCSWcrew.S17 = char.Parse(inputs[16].ToString());//10水分率  
                SRCSWcrew.S18 = Int32.Parse(inputs[17]);//11EConden1//冷凝板
                SRCSWcrew.S19 = Int32.Parse(inputs[18]);//12EConden2
                SRCSWcrew.S20 = Int32.Parse(inputs[19]);//13ECOND3
            }
            else if (GlobalScrewType == "SRCSWExcrew")
            {
                SRCSWExcrew = new SRCSWExcrew_Model(xmlresourseType);
                SRCSWExcrew.S2 = Int32.Parse(inputs[1]);//ClassID//机型
                SRCSWExcrew.S3 = Int32.Parse(inputs[2]);//EvaType//蒸发器类型
                SRCSWExcrew.S4 = double.Parse(inputs[3]);//E//蒸发器个数
                SRCSWExcrew.S5 = double.Parse(inputs[4]);//EvaTin//制冷蒸发器进出水温度
                SRCSWExcrew.S6 = double.Parse(inputs[5]);//EvaTout
                SRCSWExcrew.S7 = char.Parse(inputs[6].ToCharArray()[0].ToString());//Diget//制冷量小数点位数
                SRCSWExcrew.S8 = double.Parse(inputs[7]);//1temperature//制冷工况
                SRCSWExcrew.S9 = double.Parse(inputs[8]);//2tiaogan1
                SRCSWExcrew.S10 = double.Parse(inputs[9]);//3tiaogan2     
                SRCSWExcrew.S11 = double.Parse(inputs[10]);//4hareware1
                SRCSWExcrew.S12 = double.Parse(inputs[11]);//5hareware2
                SRCSWExcrew.S13 = inputs[12];//6Gas//使用冷媒
                SRCSWExcrew.S14 = double.Parse(inputs[13]);//7方程式输入值
                SRCSWExcrew.S15 = double.Parse(inputs[14]);//8迭代次数
                SRCSWExcrew.S16 = double.Parse(inputs[15]);//9精确度控制范围
                SRCSWExcrew.S17 = char.Parse(inputs[16].ToString());//10水分率  
                SRCSWExcrew.S18 = Int32.Parse(inputs[17]);//11EConden1//冷凝板
                SRCSWExcrew.S19 = Int32.Parse(inputs[18]);//12EConden2
                SRCSWExcrew.S20 = Int32.Parse(inputs[19]);//13ECOND3
            }
            else if (GlobalScrewType == "C134Screw")
            {
                // The eight C134 branches use the same slot mapping. Any change to the input
                // layout has to be repeated in each of them and in every other family.
                C134Screw = new C134Screw_Model(xmlresourseType);
                C134Screw.S2 = Int32.Parse(inputs[1]);//ClassID//机型
                C134Screw.S3 = Int32.Parse(inputs[2]);//EvaType//蒸发器类型
                C134Screw.S4 = double.Parse(inputs[3]);//E//蒸发器个数
                C134Screw.S5 = double.Parse(inputs[4]);//EvaTin//制冷蒸发器进出水温度
                C134Screw.S6 = double.Parse(inputs[5]);//EvaTout
                C134Screw.S7 = char.Parse(inputs[6].ToCharArray()[0].ToString());//Diget//制冷量小数点位数
                C134Screw.S8 = double.Parse(inputs[7]);//1temperature//制冷工况
                C134Screw.S9 = double.Parse(inputs[8]);//2tiaogan1
                C134Screw.S10 = double.Parse(inputs[9]);//3tiaogan2     
                C134Screw.S11 = double.Parse(inputs[10]);//4hareware1
                C134Screw.S12 = double.Parse(inputs[11]);//5hareware2
                C134Screw.S13 = inputs[12];//6Gas//使用冷媒
                C134Screw.S14 = double.Parse(inputs[13]);//7方程式输入值
                C134Screw.S15 = double.Parse(inputs[14]);//8迭代次数
                C134Screw.S16 = double.Parse(inputs[15]);//9精确度控制范围
                C134Screw.S17 = char.Parse(inputs[16].ToString());//10水分率  
                C134Screw.S18 = Int32.Parse(inputs[17]);//11EConden1//冷凝板
                C134Screw.S19 = Int32.Parse(inputs[18]);//12EConden2
                C134Screw.S20 = Int32.Parse(inputs[19]);//13ECOND3
            }
            else if (GlobalScrewType == "C134SExcrew")
            {
                C134SExcrew = new C134SExcrew_Model(xmlresourseType);
                C134SExcrew.S2 = Int32.Parse(inputs[1]);//ClassID//机型
                C134SExcrew.S3 = Int32.Parse(inputs[2]);//EvaType//蒸发器类型
                C134SExcrew.S4 = double.Parse(inputs[3]);//E//蒸发器个数
                C134SExcrew.S5 = double.Parse(inputs[4]);//EvaTin//制冷蒸发器进出水温度
                C134SExcrew.S6 = double.Parse(inputs[5]);//EvaTout
                C134SExcrew.S7 = char.Parse(inputs[6].ToCharArray()[0].ToString());//Diget//制冷量小数点位数
                C134SExcrew.S8 = double.Parse(inputs[7]);//1temperature//制冷工况
                C134SExcrew.S9 = double.Parse(inputs[8]);//2tiaogan1
                C134SExcrew.S10 = double.Parse(inputs[9]);//3tiaogan2     
                C134SExcrew.S11 = double.Parse(inputs[10]);//4hareware1
                C134SExcrew.S12 = double.Parse(inputs[11]);//5hareware2
                C134SExcrew.S13 = inputs[12];//6Gas//使用冷媒
                C134SExcrew.S14 = double.Parse(inputs[13]);//7方程式输入值
                C134SExcrew.S15 = double.Parse(inputs[14]);//8迭代次数
                C134SExcrew.S16 = double.Parse(inputs[15]);//9精确度控制范围
                C134SExcrew.S17 = char.Parse(inputs[16].ToString());//10水分率  
                C134SExcrew.S18 = Int32.Parse(inputs[17]);//11EConden1//冷凝板
                C134SExcrew.S19 = Int32.Parse(inputs[18]);//12EConden2
                C134SExcrew.S20 = Int32.Parse(inputs[19]);//13ECOND3
            }
            else if (GlobalScrewType == "C134SLcrew")
            {
                C134SLcrew = new C134SLcrew_Model(xmlresourseType);
                C134SLcrew.S2 = Int32.Parse(inputs[1]);//ClassID//机型
                C134SLcrew.S3 = Int32.Parse(inputs[2]);//EvaType//蒸发器类型
                C134SLcrew.S4 = double.Parse(inputs[3]);//E//蒸发器个数
                C134SLcrew.S5 = double.Parse(inputs[4]);//EvaTin//制冷蒸发器进出水温度
                C134SLcrew.S6 = double.Parse(inputs[5]);//EvaTout
                C134SLcrew.S7 = char.Parse(inputs[6].ToCharArray()[0].ToString());//Diget//制冷量小数点位数
                C134SLcrew.S8 = double.Parse(inputs[7]);//1temperature//制冷工况
                C134SLcrew.S9 = double.Parse(inputs[8]);//2tiaogan1
                C134SLcrew.S10 = double.Parse(inputs[9]);//3tiaogan2     
                C134SLcrew.S11 = double.Parse(inputs[10]);//4hareware1
                C134SLcrew.S12 = double.Parse(inputs[11]);//5hareware2
                C134SLcrew.S13 = inputs[12];//6Gas//使用冷媒
                C134SLcrew.S14 = double.Parse(inputs[13]);//7方程式输入值
                C134SLcrew.S15 = double.Parse(inputs[14]);//8迭代次数
                C134SLcrew.S16 = double.Parse(inputs[15]);//9精确度控制范围
                C134SLcrew.S17 = char.Parse(inputs[16].ToString());//10水分率  
                C134SLcrew.S18 = Int32.Parse(inputs[17]);//11EConden1//冷凝板
                C134SLcrew.S19 = Int32.Parse(inputs[18]);//12EConden2
                C134SLcrew.S20 = Int32.Parse(inputs[19]);//13ECOND3
            }

            else if (GlobalScrewType == "C134SLExcrew")
            {
                C134SLExcrew = new C134SLExcrew_Model(xmlresourseType);
                C134SLExcrew.S2 = Int32.Parse(inputs[1]);//ClassID//机型
                C134SLExcrew.S3 = Int32.Parse(inputs[2]);//EvaType//蒸发器类型
                C134SLExcrew.S4 = double.Parse(inputs[3]);//E//蒸发器个数
                C134SLExcrew.S5 = double.Parse(inputs[4]);//EvaTin//制冷蒸发器进出水温度
                C134SLExcrew.S6 = double.Parse(inputs[5]);//EvaTout
                C134SLExcrew.S7 = char.Parse(inputs[6].ToCharArray()[0].ToString());//Diget//制冷量小数点位数
                C134SLExcrew.S8 = double.Parse(inputs[7]);//1temperature//制冷工况
                C134SLExcrew.S9 = double.Parse(inputs[8]);//2tiaogan1
                C134SLExcrew.S10 = double.Parse(inputs[9]);//3tiaogan2     
                C134SLExcrew.S11 = double.Parse(inputs[10]);//4hareware1
                C134SLExcrew.S12 = double.Parse(inputs[11]);//5hareware2
                C134SLExcrew.S13 = inputs[12];//6Gas//使用冷媒
                C134SLExcrew.S14 = double.Parse(inputs[13]);//7方程式输入值
                C134SLExcrew.S15 = double.Parse(inputs[14]);//8迭代次数
                C134SLExcrew.S16 = double.Parse(inputs[15]);//9精确度控制范围
                C134SLExcrew.S17 = char.Parse(inputs[16].ToString());//10水分率  
                C134SLExcrew.S18 = Int32.Parse(inputs[17]);//11EConden1//冷凝板
                C134SLExcrew.S19 = Int32.Parse(inputs[18]);//12EConden2
                C134SLExcrew.S20 = Int32.Parse(inputs[19]);//13ECOND3
            }
            else if (GlobalScrewType == "C134SRcrew")
            {
                C134SRcrew = new C134SRcrew_Model(xmlresourseType);
                C134SRcrew.S2 = Int32.Parse(inputs[1]);//ClassID//机型
                C134SRcrew.S3 = Int32.Parse(inputs[2]);//EvaType//蒸发器类型
                C134SRcrew.S4 = double.Parse(inputs[3]);//E//蒸发器个数
                C134SRcrew.S5 = double.Parse(inputs[4]);//EvaTin//制冷蒸发器进出水温度
                C134SRcrew.S6 = double.Parse(inputs[5]);//EvaTout
                C134SRcrew.S7 = char.Parse(inputs[6].ToCharArray()[0].ToString());//Diget//制冷量小数点位数
                C134SRcrew.S8 = double.Parse(inputs[7]);//1temperature//制冷工况
                C134SRcrew.S9 = double.Parse(inputs[8]);//2tiaogan1
                C134SRcrew.S10 = double.Parse(inputs[9]);//3tiaogan2     
                C134SRcrew.S11 = double.Parse(inputs[10]);//4hareware1
                C134SRcrew.S12 = double.Parse(inputs[11]);//5hareware2
                C134SRcrew.S13 = inputs[12];//6Gas//使用冷媒
                C134SRcrew.S14 = double.Parse(inputs[13]);//7方程式输入值
                C134SRcrew.S15 = double.Parse(inputs[14]);//8迭代次数
                C134SRcrew.S16 = double.Parse(inputs[15]);//9精确度控制范围
                C134SRcrew.S17 = char.Parse(inputs[16].ToString());//10水分率  
                C134SRcrew.S18 = Int32.Parse(inputs[17]);//11EConden1//冷凝板
                C134SRcrew.S19 = Int32.Parse(inputs[18]);//12EConden2
                C134SRcrew.S20 = Int32.Parse(inputs[19]);//13ECOND3
            }

            else if (GlobalScrewType == "C134SRExcrew")
            {
                C134SRExcrew = new C134SRExcrew_Model(xmlresourseType);
                C134SRExcrew.S2 = Int32.Parse(inputs[1]);//ClassID//机型
                C134SRExcrew.S3 = Int32.Parse(inputs[2]);//EvaType//蒸发器类型
                C134SRExcrew.S4 = double.Parse(inputs[3]);//E//蒸发器个数
                C134SRExcrew.S5 = double.Parse(inputs[4]);//EvaTin//制冷蒸发器进出水温度
                C134SRExcrew.S6 = double.Parse(inputs[5]);//EvaTout
                C134SRExcrew.S7 = char.Parse(inputs[6].ToCharArray()[0].ToString());//Diget//制冷量小数点位数
                C134SRExcrew.S8 = double.Parse(inputs[7]);//1temperature//制冷工况
                C134SRExcrew.S9 = double.Parse(inputs[8]);//2tiaogan1
                C134SRExcrew.S10 = double.Parse(inputs[9]);//3tiaogan2     
                C134SRExcrew.S11 = double.Parse(inputs[10]);//4hareware1
                C134SRExcrew.S12 = double.Parse(inputs[11]);//5hareware2
                C134SRExcrew.S13 = inputs[12];//6Gas//使用冷媒
                C134SRExcrew.S14 = double.Parse(inputs[13]);//7方程式输入值
                C134SRExcrew.S15 = double.Parse(inputs[14]);//8迭代次数
                C134SRExcrew.S16 = double.Parse(inputs[15]);//9精确度控制范围
                C134SRExcrew.S17 = char.Parse(inputs[16].ToString());//10水分率  
                C134SRExcrew.S18 = Int32.Parse(inputs[17]);//11EConden1//冷凝板
                C134SRExcrew.S19 = Int32.Parse(inputs[18]);//12EConden2
                C134SRExcrew.S20 = Int32.Parse(inputs[19]);//13ECOND3
            }

            else if (GlobalScrewType == "C134SWcrew")
            {
                C134SWcrew = new C134SWcrew_Model(xmlresourseType);
                C134SWcrew.S2 = Int32.Parse(inputs[1]);//ClassID//机型
                C134SWcrew.S3 = Int32.Parse(inputs[2]);//EvaType//蒸发器类型
                C134SWcrew.S4 = double.Parse(inputs[3]);//E//蒸发器个数
                C134SWcrew.S5 = double.Parse(inputs[4]);//EvaTin//制冷蒸发器进出水温度
                C134SWcrew.S6 = double.Parse(inputs[5]);//EvaTout
                C134SWcrew.S7 = char.Parse(inputs[6].ToCharArray()[0].ToString());//Diget//制冷量小数点位数
                C134SWcrew.S8 = double.Parse(inputs[7]);//1temperature//制冷工况
                C134SWcrew.S9 = double.Parse(inputs[8]);//2tiaogan1
                C134SWcrew.S10 = double.Parse(inputs[9]);//3tiaogan2     
                C134SWcrew.S11 = double.Parse(inputs[10]);//4hareware1
                C134SWcrew.S12 = double.Parse(inputs[11]);//5hareware2
                C134SWcrew.S13 = inputs[12];//6Gas//使用冷媒
                C134SWcrew.S14 = double.Parse(inputs[13]);//7方程式输入值
                C134SWcrew.S15 = double.Parse(inputs[14]);//8迭代次数
                C134SWcrew.S16 = double.Parse(inputs[15]);//9精确度控制范围
                C134SWcrew.S17 = char.Parse(inputs[16].ToString());//10水分率  
                C134SWcrew.S18 = Int32.Parse(inputs[17]);//11EConden1//冷凝板
                C134SWcrew.S19 = Int32.Parse(inputs[18]);//12EConden2
                C134SWcrew.S20 = Int32.Parse(inputs[19]);//13ECOND3
            }

            else if (GlobalScrewType == "C134SWExcrew")
            {
                C134SWExcrew = new C134SWExcrew_Model(xmlresourseType);
                C134SWExcrew.S2 = Int32.Parse(inputs[1]);//ClassID//机型
                C134SWExcrew.S3 = Int32.Parse(inputs[2]);//EvaType//蒸发器类型
                C134SWExcrew.S4 = double.Parse(inputs[3]);//E//蒸发器个数
                C134SWExcrew.S5 = double.Parse(inputs[4]);//EvaTin//制冷蒸发器进出水温度
                C134SWExcrew.S6 = double.Parse(inputs[5]);//EvaTout
                C134SWExcrew.S7 = char.Parse(inputs[6].ToCharArray()[0].ToString());//Diget//制冷量小数点位数
                C134SWExcrew.S8 = double.Parse(inputs[7]);//1temperature//制冷工况
                C134SWExcrew.S9 = double.Parse(inputs[8]);//2tiaogan1
                C134SWExcrew.S10 = double.Parse(inputs[9]);//3tiaogan2     
                C134SWExcrew.S11 = double.Parse(inputs[10]);//4hareware1
                C134SWExcrew.S12 = double.Parse(inputs[11]);//5hareware2
                C134SWExcrew.S13 = inputs[12];//6Gas//使用冷媒
                C134SWExcrew.S14 = double.Parse(inputs[13]);//7方程式输入值
                C134SWExcrew.S15 = double.Parse(inputs[14]);//8迭代次数
                C134SWExcrew.S16 = double.Parse(inputs[15]);//9精确度控制范围
                C134SWExcrew.S17 = char.Parse(inputs[16].ToString());//10水分率  
                C134SWExcrew.S18 = Int32.Parse(inputs[17]);//11EConden1//冷凝板
                C134SWExcrew.S19 = Int32.Parse(inputs[18]);//12EConden2
                C134SWExcrew.S20 = Int32.Parse(inputs[19]);//13ECOND3
            }
            else if (GlobalScrewType == "SW3Lcrew")
            {
                // SW3Lcrew and SW3Hcrew use the full mapping, including S16 and S17, unlike the
                // SP-style families further down.
                SW3Lcrew = new SW3Lcrew_Model(xmlresourseType);
                SW3Lcrew.S2 = Int32.Parse(inputs[1]);//ClassID//机型
                SW3Lcrew.S3 = Int32.Parse(inputs[2]);//EvaType//蒸发器类型
                SW3Lcrew.S4 = double.Parse(inputs[3]);//E//蒸发器个数
                SW3Lcrew.S5 = double.Parse(inputs[4]);//EvaTin//制冷蒸发器进出水温度
                SW3Lcrew.S6 = double.Parse(inputs[5]);//EvaTout
                SW3Lcrew.S7 = char.Parse(inputs[6].ToCharArray()[0].ToString());//Diget//制冷量小数点位数
                SW3Lcrew.S8 = double.Parse(inputs[7]);//1temperature//制冷工况
                SW3Lcrew.S9 = double.Parse(inputs[8]);//2tiaogan1
                SW3Lcrew.S10 = double.Parse(inputs[9]);//3tiaogan2     
                SW3Lcrew.S11 = double.Parse(inputs[10]);//4hareware1
                SW3Lcrew.S12 = double.Parse(inputs[11]);//5hareware2
                SW3Lcrew.S13 = inputs[12];//6Gas//使用冷媒
                SW3Lcrew.S14 = double.Parse(inputs[13]);//7方程式输入值
                SW3Lcrew.S15 = double.Parse(inputs[14]);//8迭代次数
                SW3Lcrew.S16 = double.Parse(inputs[15]);//9精确度控制范围
                SW3Lcrew.S17 = char.Parse(inputs[16].ToString());//10水分率  
                SW3Lcrew.S18 = Int32.Parse(inputs[17]);//11EConden1//冷凝板
                SW3Lcrew.S19 = Int32.Parse(inputs[18]);//12EConden2
                SW3Lcrew.S20 = Int32.Parse(inputs[19]);//13ECOND3
            }
            else if (GlobalScrewType == "SW3Hcrew")
            {
                SW3Hcrew = new SW3Hcrew_Model(xmlresourseType);
                SW3Hcrew.S2 = Int32.Parse(inputs[1]);//ClassID//机型
                SW3Hcrew.S3 = Int32.Parse(inputs[2]);//EvaType//蒸发器类型
                SW3Hcrew.S4 = double.Parse(inputs[3]);//E//蒸发器个数
                SW3Hcrew.S5 = double.Parse(inputs[4]);//EvaTin//制冷蒸发器进出水温度
                SW3Hcrew.S6 = double.Parse(inputs[5]);//EvaTout
                SW3Hcrew.S7 = char.Parse(inputs[6].ToCharArray()[0].ToString());//Diget//制冷量小数点位数
                SW3Hcrew.S8 = double.Parse(inputs[7]);//1temperature//制冷工况
                SW3Hcrew.S9 = double.Parse(inputs[8]);//2tiaogan1
                SW3Hcrew.S10 = double.Parse(inputs[9]);//3tiaogan2     
                SW3Hcrew.S11 = double.Parse(inputs[10]);//4hareware1
                SW3Hcrew.S12 = double.Parse(inputs[11]);//5hareware2
                SW3Hcrew.S13 = inputs[12];//6Gas//使用冷媒
                SW3Hcrew.S14 = double.Parse(inputs[13]);//7方程式输入值
                SW3Hcrew.S15 = double.Parse(inputs[14]);//8迭代次数
                SW3Hcrew.S16 = double.Parse(inputs[15]);//9精确度控制范围
                SW3Hcrew.S17 = char.Parse(inputs[16].ToString());//10水分率  
                SW3Hcrew.S18 = Int32.Parse(inputs[17]);//11EConden1//冷凝板
                SW3Hcrew.S19 = Int32.Parse(inputs[18]);//12EConden2
                SW3Hcrew.S20 = Int32.Parse(inputs[19]);//13ECOND3
            }
            else if (GlobalScrewType == "SPcrew")
            {
                // This family leaves S16 and S17 unset, so inputs[15] and inputs[16] are never
                // parsed and their format does not matter here.
                SPcrew = new SPcrew_Model(xmlresourseType);
                SPcrew.S2 =Int32.Parse(inputs[1]);//机型
                SPcrew.S3 = Int32.Parse(inputs[2]);//蒸发器类型
                SPcrew.S4 = double.Parse(inputs[3]);//蒸发器个数
                SPcrew.S5 = double.Parse(inputs[4]);//蒸发器进出水温度
                SPcrew.S6 = double.Parse(inputs[5]);
                SPcrew.S7 = char.Parse(inputs[6].ToCharArray()[0].ToString());//制冷量小数点位数
                SPcrew.S8 = double.Parse(inputs[7]);//制冷工况温度值
                SPcrew.S9 = double.Parse(inputs[8]);//条干机组制冷工况
                SPcrew.S10 = double.Parse(inputs[9]);
                SPcrew.S11 = double.Parse(inputs[10]);//硬解机组制冷工况
                SPcrew.S12 = double.Parse(inputs[11]);
                SPcrew.S13 = inputs[12];//使用冷媒
                SPcrew.S14 = double.Parse(inputs[13]);//方程式
                SPcrew.S15 = double.Parse(inputs[14]);//迭代次数
                // S18 to S20 come from slots 17 to 19 here as in the other families, even though
                // the inline labels describe them differently.
                SPcrew.S18 = Int32.Parse(inputs[17]);//蒸发冷凝器压力修正末尾位数
                SPcrew.S19 = Int32.Parse(inputs[18]);//1：无设备保护 2：风机电源故障不循环喷淋
                SPcrew.S20 = Int32.Parse(inputs[19]);//新饱和温度数据2009.8.24
            }
            else if (GlobalScrewType == "SPScrew")
            {
                // Also leaves S20 unset, so inputs[19] is not read for this type.
                SPScrew = new SPScrew_Model(xmlresourseType);
                // The highest index read here is inputs[18], so a 19-entry array is enough for
                // this family.
                SPScrew.S2 = Int32.Parse(inputs[1]);
                SPScrew.S3 = Int32.Parse(inputs[2]);
                SPScrew.S4 = double.Parse(inputs[3]);
                SPScrew.S5 = double.Parse(inputs[4]);
                SPScrew.S6 = double.Parse(inputs[5]);
                SPScrew.S7 = char.Parse(inputs[6].ToCharArray()[0].ToString());
                SPScrew.S8 = double.Parse(inputs[7]);
                SPScrew.S9 = double.Parse(inputs[8]);
                SPScrew.S10 = double.Parse(inputs[9]);
                SPScrew.S11 = double.Parse(inputs[10]);
                SPScrew.S12 = double.Parse(inputs[11]);
                SPScrew.S13 = inputs[12];
                SPScrew.S14 = double.Parse(inputs[13]);
                SPScrew.S15 = double.Parse(inputs[14]);
                SPScrew.S18 = Int32.Parse(inputs[17]);
                SPScrew.S19 = Int32.Parse(inputs[18]);
            }
            else if (GlobalScrewType == "SPMcrew")
            {
                // SPMcrew and SBcrew read the same slots as SPcrew: inputs[1] to inputs[14] and
                // inputs[17] to inputs[19].
                SPMcrew = new SPMcrew_Model(xmlresourseType);
                SPMcrew.S2 = Int32.Parse(inputs[1]);
                SPMcrew.S3 = Int32.Parse(inputs[2]);
                SPMcrew.S4 = double.Parse(inputs[3]);
                SPMcrew.S5 = double.Parse(inputs[4]);
                SPMcrew.S6 = double.Parse(inputs[5]);
                SPMcrew.S7 = char.Parse(inputs[6].ToCharArray()[0].ToString());
                SPMcrew.S8 = double.Parse(inputs[7]);
                SPMcrew.S9 = double.Parse(inputs[8]);
                SPMcrew.S10 = double.Parse(inputs[9]);
                SPMcrew.S11 = double.Parse(inputs[10]);
                SPMcrew.S12 = double.Parse(inputs[11]);
                SPMcrew.S13 = inputs[12];
                SPMcrew.S14 = double.Parse(inputs[13]);
                SPMcrew.S15 = double.Parse(inputs[14]);
                SPMcrew.S18 = Int32.Parse(inputs[17]);
                SPMcrew.S19 = Int32.Parse(inputs[18]);
                SPMcrew.S20 = Int32.Parse(inputs[19]);
            }
            else if (GlobalScrewType == "SBcrew")
            {
                SBcrew = new SBcrew_Model(xmlresourseType);
                SBcrew.S2 = Int32.Parse(inputs[1]);
                SBcrew.S3 = Int32.Parse(inputs[2]);
                SBcrew.S4 = double.Parse(inputs[3]);
                SBcrew.S5 = double.Parse(inputs[4]);
                SBcrew.S6 = double.Parse(inputs[5]);
                SBcrew.S7 = char.Parse(inputs[6].ToCharArray()[0].ToString());
                SBcrew.S8 = double.Parse(inputs[7]);
                SBcrew.S9 = double.Parse(inputs[8]);
                SBcrew.S10 = double.Parse(inputs[9]);
                SBcrew.S11 = double.Parse(inputs[10]);
                SBcrew.S12 = double.Parse(inputs[11]);
                SBcrew.S13 = inputs[12];
                SBcrew.S14 = double.Parse(inputs[13]);
                SBcrew.S15 = double.Parse(inputs[14]);
                SBcrew.S18 = Int32.Parse(inputs[17]);//1：无设备保护 2：风机电源故障不循环喷淋
                SBcrew.S19 = Int32.Parse(inputs[18]);//新饱和温度数据2009.8.24
                SBcrew.S20 = Int32.Parse(inputs[19]);
            }
            else if (GlobalScrewType == "SPTScrew")
            {
                // Like SPScrew, this type reads neither inputs[15], inputs[16] nor inputs[19].
                SPTScrew = new SPTScrew_Model(xmlresourseType);
                // Reading ends at inputs[18], so a 19-entry array is enough here, as for SPScrew.
                SPTScrew.S2 =Int32.Parse(inputs[1]); //机型
                SPTScrew.S3 = Int32.Parse(inputs[2]);//蒸发器类型
                SPTScrew.S4 = double.Parse(inputs[3]);//蒸发器个数
                SPTScrew.S5 = double.Parse(inputs[4]);//蒸发器进出水温度
                SPTScrew.S6 = double.Parse(inputs[5]);
                SPTScrew.S7 =char.Parse(inputs[6].ToCharArray()[0].ToString());//制冷量小数点位数
                SPTScrew.S8 = double.Parse(inputs[7]);//制冷工况温度值
                SPTScrew.S9 = double.Parse(inputs[8]);//条干机组制冷工况
                SPTScrew.S10 = double.Parse(inputs[9]);
                SPTScrew.S11 = double.Parse(inputs[10]);//硬解机组制冷工况
                SPTScrew.S12 = double.Parse(inputs[11]);
                SPTScrew.S13 = inputs[12];//使用冷媒
                SPTScrew.S14 = double.Parse(inputs[13]);//方程式
                SPTScrew.S15 = double.Parse(inputs[14]);//迭代次数
                SPTScrew.S18 = Int32.Parse(inputs[17]);//1：无设备保护 2：风机电源故障不循环喷淋
                SPTScrew.S19 = Int32.Parse(inputs[18]);//新饱和温度数据2009.8.24
            }
            #endregion

            // The shown code only ever returns 1 (a model was recommended), 2 (a model produced
            // tips) or 3 (no candidate reached the threshold, including an empty candidate list).
            int intreturn = 3;//返回标志 intreturn = 3 未选中系列 2：有保护值 1、工况小于设置值 0：未选中系列
            #region 工况小于设置值
            #region //初始型号

            // Declared outside the loop so that afterwards it still names the last candidate
            // examined. The warning branch highlights that row. It stays "" when the combo box has
            // no items.
            string proItem = "";
            // Candidates are tried in combo-box order and the first acceptable one wins, so the
            // item order decides which model is recommended.
            for (int j = 0; j < cbeProTypeSelect.Properties.Items.Count; j++)
            {

                // Example with requiredCapacity 200, a threshold of 190, and items A, B, C. A
                // gives J5 150 and no tips, so the loop moves on. B gives 192, so B is recommended
                // with result 1 and C is never calculated. If B had produced tips instead, the
                // result would be 2 and B would be highlighted.
                proItem = cbeProTypeSelect.Properties.Items[j].ToString();

                if (GlobalScrewType == "SW5LCrew")
                {
                    // The same model instance is reused for every candidate. Only S1 changes, so
                    // all other operating inputs stay identical across the search.
                    SW5LCrew.S1 = proItem;
                    // S1 is assigned before this call, and J5 and strTipsChinese are read after
                    // it, in every branch. Each candidate costs one full calculation, and items
                    // after the first acceptable one are never calculated.
                    SW5LCrew.getAllOutIndexs(FileOperate.getCurPath());
                    // J5 is read before the tip check, but a candidate with tips never reaches the
                    // capacity comparison.
                    capacity = SW5LCrew.J5;
                    // Any tip text ends the whole search with 2, even when this or a later
                    // candidate would meet the capacity. The tip check therefore has to stay ahead
                    // of the capacity check.
                    if (SW5LCrew.strTipsChinese.Length > 0)
                    {
                        intreturn = 2;
                        break;
                    }
                }
                else if (GlobalScrewType == "SRCScrew")
                {
                    // When the refrigerant name contains "R290" (case-insensitive), candidates
                    // outside the R290 device list are skipped. A skipped candidate neither
                    // updates capacity nor can be recommended. If every candidate is skipped, the
                    // result stays 3.
                    if (SRCScrew.S13.ToUpper().IndexOf("R290") > -1 && FlowNO.isInDeviceListForR290Realize(proItem) == 0)
                    {
                        continue;
                    }

                    SRCScrew.S1 = proItem;
                    SRCScrew.getAllOutIndexs(FileOperate.getCurPath());
                    capacity = SRCScrew.J5;
                    if (SRCScrew.strTipsChinese.Length > 0)
                    {
                        // Breaking here skips the capacity test, so resstr still holds inputs[0]
                        // and only proItem names the candidate that produced tips.
                        intreturn = 2;
                        break;
                    }
                }
                else if (GlobalScrewType == "SRCGScrew")
                {
                    // The SRCGScrew type uses the SRCScrew instance filled by its own branch
                    // above.
                    if (SRCScrew.S13.ToUpper().IndexOf("R290") > -1 && FlowNO.isInDeviceListForR290Realize(proItem) == 0)
                    {
                        continue;
                    }

                    SRCScrew.S1 = proItem;
                    SRCScrew.getAllOutIndexs(FileOperate.getCurPath());
                    capacity = SRCScrew.J5;
                    if (SRCScrew.strTipsChinese.Length > 0)
                    {
                        intreturn = 2;
                        break;
                    }
                }                
                else if (GlobalScrewType == "SRCSHcrew")
                {
                    // Only SRCScrew, SRCGScrew, SRCSHcrew and SRCSExcrew apply the R290 device
                    // filter. All other types evaluate every candidate.
                    if (SRCSHcrew.S13.ToUpper().IndexOf("R290") > -1 && FlowNO.isInDeviceListForR290Realize(proItem) == 0)
                    {
                        continue;
                    }
                    SRCSHcrew.S1 = proItem;
                    SRCSHcrew.getAllOutIndexs(FileOperate.getCurPath());
                    capacity = SRCSHcrew.J5;
                    if (SRCSHcrew.strTipsChinese.Length > 0)
                    {
                        intreturn = 2;
                        break;
                    }
                }
                else if (GlobalScrewType == "SRCSZHcrew")
                {
                    SRCSZHcrew.S1 = proItem;
                    SRCSZHcrew.getAllOutIndexs(FileOperate.getCurPath());
                    capacity = SRCSZHcrew.J5;
                    if (SRCSZHcrew.strTipsChinese.Length > 0)
                    {
                        intreturn = 2;
                        break;
                    }
                }
                else if (GlobalScrewType == "SRCSZLcrew")
                {
                    SRCSZLcrew.S1 = proItem;
                    SRCSZLcrew.getAllOutIndexs(FileOperate.getCurPath());
                    capacity = SRCSZLcrew.J5;
                    if (SRCSZLcrew.strTipsChinese.Length > 0)
                    {
                        intreturn = 2;
                        break;
                    }
                }
                else if (GlobalScrewType == "SRCSExcrew")
                {
                    if (SRCSExcrew.S13.ToUpper().IndexOf("R290") > -1 && FlowNO.isInDeviceListForR290Realize(proItem) == 0)
                    {
                        continue;
                    }
                    SRCSExcrew.S1 = proItem;
                    SRCSExcrew.getAllOutIndexs(FileOperate.getCurPath());
                    capacity = SRCSExcrew.J5;
                    if (SRCSExcrew.strTipsChinese.Length > 0)
                    {
                        intreturn = 2;
                        break;
                    }
                }
                else if (GlobalScrewType == "SRCSWcrew")
                {
                    SRCSWcrew.S1 = proItem;
                    SRCSWcrew.getAllOutIndexs(FileOperate.getCurPath());
                    capacity = SRCSWcrew.J5;
                    if (SRCSWcrew.strTipsChinese.Length > 0)
                    {
                        intreturn = 2;
                        break;
                    }
                }
                else if (GlobalScrewType == "SRCSWExcrew")
                {
                    SRCSWExcrew.S1 = proItem;
                    SRCSWExcrew.getAllOutIndexs(FileOperate.getCurPath());
                    capacity = SRCSWExcrew.J5;
                    if (SRCSWExcrew.strTipsChinese.Length > 0)
                    {
                        intreturn = 2;
                        break;
                    }
                }
                else if (GlobalScrewType == "C134Screw")
                {
                    C134Screw.S1 = proItem;
                    C134Screw.getAllOutIndexs(FileOperate.getCurPath());
                    capacity = C134Screw.J5;
                    if (C134Screw.strTipsChinese.Length > 0)
                    {
                        intreturn = 2;
                        break;
                    }
                }
                else if (GlobalScrewType == "C134SExcrew")
                {
                    C134SExcrew.S1 = proItem;
                    C134SExcrew.getAllOutIndexs(FileOperate.getCurPath());
                    capacity = C134SExcrew.J5;
                    if (C134SExcrew.strTipsChinese.Length > 0)
                    {
                        intreturn = 2;
                        break;
                    }
                }
                else if (GlobalScrewType == "C134SLcrew")
                {
                    C134SLcrew.S1 = proItem;
                    C134SLcrew.getAllOutIndexs(FileOperate.getCurPath());
                    capacity = C134SLcrew.J5;
                    if (C134SLcrew.strTipsChinese.Length > 0)
                    {
                        intreturn = 2;
                        break;
                    }
                }
                else if (GlobalScrewType == "C134SLExcrew")
                {
                    C134SLExcrew.S1 = proItem;
                    C134SLExcrew.getAllOutIndexs(FileOperate.getCurPath());
                    capacity = C134SLExcrew.J5;
                    if (C134SLExcrew.strTipsChinese.Length > 0)
                    {
                        intreturn = 2;
                        break;
                    }
                }
                else if (GlobalScrewType == "C134SRcrew")
                {
                    C134SRcrew.S1 = proItem;
                    C134SRcrew.getAllOutIndexs(FileOperate.getCurPath());
                    capacity = C134SRcrew.J5;
                    if (C134SRcrew.strTipsChinese.Length > 0)
                    {
                        intreturn = 2;
                        break;
                    }
                }
                else if (GlobalScrewType == "C134SRExcrew")
                {
                    C134SRExcrew.S1 = proItem;
                    C134SRExcrew.getAllOutIndexs(FileOperate.getCurPath());
                    capacity = C134SRExcrew.J5;
                    if (C134SRExcrew.strTipsChinese.Length > 0)
                    {
                        intreturn = 2;
                        break;
                    }
                }
                else if (GlobalScrewType == "C134SWcrew")
                {
                    C134SWcrew.S1 = proItem;
                    C134SWcrew.getAllOutIndexs(FileOperate.getCurPath());
                    capacity = C134SWcrew.J5;
                    if (C134SWcrew.strTipsChinese.Length > 0)
                    {
                        intreturn = 2;
                        break;
                    }
                }
                else if (GlobalScrewType == "C134SWExcrew")
                {
                    C134SWExcrew.S1 = proItem;
                    C134SWExcrew.getAllOutIndexs(FileOperate.getCurPath());
                    capacity = C134SWExcrew.J5;
                    if (C134SWExcrew.strTipsChinese.Length > 0)
                    {
                        intreturn = 2;
                        break;
                    }
                }
                else if (GlobalScrewType == "SW3Lcrew")
                {
                    SW3Lcrew.S1 = proItem;
                    SW3Lcrew.getAllOutIndexs(FileOperate.getCurPath());
                    capacity = SW3Lcrew.J5;
                    if (SW3Lcrew.strTipsChinese.Length > 0)
                    {
                        intreturn = 2;
                        break;
                    }
                }
                else if (GlobalScrewType == "SW3Hcrew")
                {
                    SW3Hcrew.S1 = proItem;
                    SW3Hcrew.getAllOutIndexs(FileOperate.getCurPath());
                    capacity = SW3Hcrew.J5;
                    if (SW3Hcrew.strTipsChinese.Length > 0)
                    {
                        intreturn = 2;
                        break;
                    }
                }
                else if (GlobalScrewType == "SPcrew")
                {
                    SPcrew.S1 = proItem;
                    SPcrew.getAllOutIndexs(FileOperate.getCurPath());
                    capacity = SPcrew.J5;
                    if (SPcrew.strTipsChinese.Length > 0)
                    {
                        intreturn = 2;
                        break;
                    }
                }
                else if (GlobalScrewType == "SPScrew")
                {
                    SPScrew.S1 = proItem;
                    SPScrew.getAllOutIndexs(FileOperate.getCurPath());
                    capacity = SPScrew.J5;
                    if (SPScrew.strTipsChinese.Length > 0)
                    {
                        intreturn = 2;
                        break;
                    }
                }
                else if (GlobalScrewType == "SPMcrew")
                {
                    SPMcrew.S1 = proItem;
                    SPMcrew.getAllOutIndexs(FileOperate.getCurPath());
                    capacity = SPMcrew.J5;
                    if (SPMcrew.strTipsChinese.Length > 0)
                    {
                        intreturn = 2;
                        break;
                    }
                }
                else if (GlobalScrewType == "SBcrew")
                {
                    SBcrew.S1 = proItem;
                    SBcrew.getAllOutIndexs(FileOperate.getCurPath());
                    capacity = SBcrew.J5;
                    if (SBcrew.strTipsChinese.Length > 0)
                    {
                        intreturn = 2;
                        break;
                    }
                }
                else if (GlobalScrewType == "SPTScrew")
                {
                    SPTScrew.S1 = proItem;
                    SPTScrew.getAllOutIndexs(FileOperate.getCurPath());
                    capacity = SPTScrew.J5;
                    if (SPTScrew.strTipsChinese.Length > 0)
                    {
                        intreturn = 2;
                        break;
                    }
                }
                // The comparison is inclusive, so with requiredCapacity = 100 a J5 of exactly 95.0 is accepted.
                if (capacity >= minCapacity)
                {
                    // This assignment is the only place resstr gets its final value, and intreturn
                    // = 1 is set together with it.
                    resstr = proItem;
                    // For a GlobalScrewType with no branch, capacity stays 0 for every item. A
                    // requiredCapacity of 0 or below then accepts the first item with result 1
                    // although no model ran, and any positive requirement gives 3.
                    intreturn = 1;
                    break;
                }
            }
            
            #endregion

            
            // Both 2 (tips) and 3 (no match) take this branch and show the same "no matching
            // model" text.
            if (intreturn > 1)//有报警值
            {
                // pictureBox1 is hidden whatever the outcome, and neither branch shows it again.
                pictureBox1.Visible = false;
                // A newline is added only when the box already has text, so the message does not
                // start with an empty line.
                if (um.rtbAlarm.Text.Length > 0)
                {
                    um.rtbAlarm.Text += "\n";
                }
                // A LanguageStatus value not listed here adds no text, but the color and row
                // selection below still apply.
                if (LanguageStatus == "English")
                {
                    um.rtbAlarm.Text += "No matching model is found.";
                }
                else if (LanguageStatus == "Chinese")
                {
                    um.rtbAlarm.Text += "未找到匹配的型号";
                }
                else if (LanguageStatus == "Russia")
                {
                    um.rtbAlarm.Text += "Подходящих моделей не найдено";

                }
                else if (LanguageStatus == "Italy")
                {
                    um.rtbAlarm.Text += "Nessun modello configurabile è trovato  ";
                }
                else if (LanguageStatus == "Korean")
                {
                    um.rtbAlarm.Text += "                  ";
                }
                else if (LanguageStatus == "Arabic")
                {
                    um.rtbAlarm.Text += "    "; 
                }
                

                
                // The color is set after the text is appended. Red marks both the tips outcome and
                // the no-match outcome, while the success branch uses green.
                um.rtbAlarm.ForeColor = Color.Red;
                // Highlights the candidate that stopped the search. After tips this is the model
                // that produced them. When nothing met the threshold, it is the last item in the
                // combo box.
                for (int i = 0; i < this.gridView1.RowCount; i++)
                {
                    // RowState is reset for every row visited and becomes "2" only on a match. If
                    // the grid has no rows, RowState keeps its previous value.
                    this.RowState = "0";
                    // Appending "" turns a null cell into "" so the comparison does not throw.
                    string strRes = this.gridView1.GetRowCellValue(i, this.gridView1.Columns[0]) + "";
                    // The comparison is ordinal and case-sensitive against the first column's
                    // text, so "ab-10" does not match "AB-10".
                    if (strRes == proItem)
                    {
                        // The row is both selected and focused, and the loop stops at the first
                        // match, so a model name that appears twice highlights only its first row.
                        this.gridView1.SelectRow(i);
                        this.gridView1.FocusedRowHandle = i;
                        RowState = "2";
                        break;
                    }
                }
                // Holds the candidate name examined last, or "" when the combo box was empty.
                Proname = proItem;

            }
            else
            {
                // Reached only with intreturn == 1, so resstr is the matched candidate name.
                pictureBox1.Visible = false;
                if (um.rtbAlarm.Text.Length > 0)
                {
                    um.rtbAlarm.Text += "\n";
                }
                if (LanguageStatus == "English")
                {
                    // resstr is appended as it is, so a recommended item X produces the English
                    // prompt followed directly by X.
                    um.rtbAlarm.Text += "According to the selected refrigerating capacity, the recommended :" + resstr;
                }
                else if (LanguageStatus == "Chinese")
                {
                    um.rtbAlarm.Text += "根据所选制冷量推荐型号为："+resstr;
                }
                else if (LanguageStatus == "Russia")
                {
                    um.rtbAlarm.Text += "Выберите модель в зависимости от холодопроизводительности：" + resstr;
                }
                else if (LanguageStatus == "Italy")
                {
                    um.rtbAlarm.Text += "Il modello consigliato secondo il bisogno di raffreddamento:" + resstr;
                }
                else if (LanguageStatus == "Korean")
                {
                    um.rtbAlarm.Text += " ?, ? ???????: "+resstr;
                }
                else if (LanguageStatus == "Arabic")
                {
                    um.rtbAlarm.Text += " "+resstr;
                }

                
                // Green marks a successful recommendation.
                um.rtbAlarm.ForeColor = Color.Green;
                // Selects the recommended model's row in the grid.
                for (int i = 0; i < this.gridView1.RowCount; i++)
                {
                    string strRes = this.gridView1.GetRowCellValue(i, this.gridView1.Columns[0]) + "";
                    // resstr equals proItem here, since both were set from the same candidate just
                    // before the loop stopped.
                    if (strRes == resstr)
                    {

                        this.gridView1.SelectRow(i);
                        this.gridView1.FocusedRowHandle = i;
                        // "1" sets this outcome apart from the warning branch's "2" for code that
                        // reads RowState later.
                        RowState = "1";
                        break;
                    }
                    // Set after each non-matching row, so RowState ends as "1" when the row is
                    // found and "0" when it is not. An empty grid leaves it unchanged.
                    RowState = "0";
                }
                // Proname follows the recommended model here, while the warning branch sets it to
                // the last candidate examined.
                Proname = resstr;
            }

            #endregion

          


            // 1 means resstr and Proname name the recommendation. 2 or 3 means Proname holds the
            // last candidate examined. Any exception leaves the form unchanged, because every UI
            // update comes after the search loop.
            return intreturn;
        }
        #endregion
    }
}
